/*
 * Builds an Accessor with a printing recorder and a logger that writes nothing, and prints
 * OpendSucceed on each Error and Resume. It then writes and reads a signal and a word, reads an
 * undefined name, and reads Count again after that failure.
 */
#:project ../src/Garretor.Comms.csproj
using Garretor.Comms.Accessors;
using Garretor.Recorders;
using Microsoft.Extensions.Logging.Abstractions;

using var accessor = new Accessor(new(), new ConsoleRecorder(), NullLogger<Accessor>.Instance);
accessor.Error += (_, e) => Console.WriteLine($"Error: {e.Message} OpendSucceed {accessor.OpendSucceed}");
accessor.Resume += (_, _) => Console.WriteLine($"Resume: OpendSucceed {accessor.OpendSucceed}");

accessor.SignalAccessor.Write(new("Run"), true);
accessor.SignalAccessor.Read(new("Run"));
accessor.DataAccessor.Write(new("Count"), 1234);
accessor.DataAccessor.Read(new("Count"));
try { accessor.DataAccessor.Read(new("Undefined")); } catch (KeyNotFoundException) { }
accessor.DataAccessor.Read(new("Count"));

class ConsoleRecorder : IRecorder
{
    /// <summary>
    /// The address prints through the record's generated ToString, so Run appears as
    /// SYSMACGatewayAddress { Name = Run }.
    /// </summary>
    public void Record(object address, object value) => Console.WriteLine($"{address}: {value}");
}
