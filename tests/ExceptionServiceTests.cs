/*
 * Checks that ExceptionService.Message throws with the given text and wraps an inner exception.
 */
using System;
using Veltavik.BriteRel.Server.Services.Services;
using Xunit;

namespace Veltavik.BriteRel.Server.Tests
{
    public class ExceptionServiceTests
    {
        [Fact]
        public void MessageThrowsWithMessageAndInner()
        {
            // Assert.Throws demands exactly Exception, so a derived exception type would fail this
            // test.
            var ex = Assert.Throws<Exception>(() => ExceptionService.Message("Usuario no encontrado"));

            Assert.Equal("Usuario no encontrado", ex.Message);
            Assert.NotNull(ex.InnerException);
        }
    }
}
