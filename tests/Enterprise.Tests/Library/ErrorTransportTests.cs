/*
 * Checks how ErrorHandler wraps an exception chain: each level is classed by its exception type,
 * and messages are joined outer first. Only the outer level survives serialization.
 */
using System;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// Exceptions captured for transport as ErrorHandler chains.
    /// </summary>
    public class ErrorTransportTests
    {
        [Fact]
        public void ErrorHandler_ClassesEachLevelOfTheChain()
        {
            // The outer plain Exception is classed Unknown; its inner dBException becomes
            // InternalException with its own type.
            var handler = new ErrorHandler(new Exception("save failed", new dBException("database offline")));

            Assert.Equal(ErrorType.Unknown, handler.Type);
            Assert.Equal(ErrorType.dBException, handler.InternalException.Type);
            Assert.Equal("save failed\r\ndatabase offline", handler.GetAllExceptionMessages());
        }

        [Fact]
        public void ErrorHandler_ClassesASubclassBeforeItsBase()
        {
            // Each subclass gets its own type. These exceptions also default to the Unhandled
            // error level.
            Assert.Equal(ErrorType.FileAlreadyExistsException, new ErrorHandler(new FileAlreadyExistsException("report.pdf")).Type);
            Assert.Equal(ErrorType.IntentionalException, new ErrorHandler(new IntentionalException("stop")).Type);
            Assert.Equal(ErrorLevel.Unhandled, new FileAlreadyExistsException("report.pdf").errLevel);
        }

        [Fact]
        public void ErrorHandler_WithAGivenType_ForcesItOnEveryLevel()
        {
            // The given type also overrides the classing of the inner InvalidOperationException.
            var handler = new ErrorHandler(new Exception("outer", new InvalidOperationException("inner")), ErrorType.NetworkErrorException);

            Assert.Equal(ErrorType.NetworkErrorException, handler.InternalException.Type);
        }

        [Fact]
        public void ErrorHandler_TravelsWithoutItsInnerChain()
        {
            var sent = new ErrorHandler(new Exception("outer", new SessionExpiredException("expired")));
            var writer = new IWSerializer();
            // The same number 1 goes to Serialize and Deserialize, and the writer's OutputBuffer
            // carries the bytes across.
            sent.Serialize(1, writer);

            var received = new ErrorHandler();
            received.Deserialize(writer.OutputBuffer, 1, new IWSerializer());

            Assert.Equal((ErrorType.Unknown, "outer"), (received.Type, received.Message));
            // The inner SessionExpiredException level does not travel.
            Assert.Null(received.InternalException);
        }
    }
}
