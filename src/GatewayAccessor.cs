/*
 * Sends each read and write through Access, which runs the port call, casts the result to TData,
 * records the value and raises Resume. On any failure it logs, raises Error and rethrows instead.
 * Dispose disposes the port even when it was passed in.
 */
namespace Garretor.Comms.Accessors;

/// <summary>
/// ネットワーク変数を読み書きするアクセサの共通実装です。
/// </summary>
public abstract class GatewayAccessor<TData>(IRecorder recorder, ILogger logger, GatewayPort? port) : IDisposable
    where TData : notnull
{
    private readonly GatewayPort _port = port ?? new GatewayPort();

    public event EventHandler<Exception>? Error;

    public event EventHandler? Resume;

    public TData Read(SYSMACGatewayAddress address) => Access(address, () => _port.Read(address.Name));

    public void Write(SYSMACGatewayAddress address, TData value) => Access(address, () => _port.Write(address.Name, value));

    private TData Access(SYSMACGatewayAddress address, Func<object> access)
    {
        TData value;
        try
        {
            // Because the cast is inside the try, a failed cast, such as a stored short read as
            // bool, is also logged and raised as Error.
            value = (TData)access();
        }
        catch (Exception e)
        {
            logger.LogError(e, "{Address} にアクセスできません。", address);
            Error?.Invoke(this, e);
            throw;
        }

        recorder.Record(address, value);
        Resume?.Invoke(this, EventArgs.Empty);
        return value;
    }

    public void Dispose() => _port.Dispose();
}
