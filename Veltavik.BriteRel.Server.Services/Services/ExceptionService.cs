/*
 * Message always throws an Exception carrying the given text, so calls never return normally.
 */
using System;

namespace Veltavik.BriteRel.Server.Services.Services
{
    public static class ExceptionService
    {
        public static void Message(string message)
        {
            throw new Exception(message, new Exception("internal"));
        }
    }
}
