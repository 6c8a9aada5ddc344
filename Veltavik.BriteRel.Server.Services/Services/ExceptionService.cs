using System;

namespace Veltavik.BriteRel.Server.Services.Services
{
    public static class ExceptionService
    {
        public static void Message(string message)
        {
            var inner = new Exception("internal");
            throw new Exception(message, inner);
        }
    }
}
