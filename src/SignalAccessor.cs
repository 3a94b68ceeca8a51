/*
 * Reads and writes bit signals through the shared access path; it passes no port, so the base
 * always creates its own GatewayPort.
 */
namespace Garretor.Comms.Accessors;

/// <summary>
/// ビット信号のアクセサです。
/// </summary>
public class SignalAccessor : GatewayAccessor<bool>, ISignalAccessor<SYSMACGatewayAddress>
{
    public SignalAccessor(SYSMACGatewayConfig config, IRecorder recorder, ILogger<SignalAccessor> logger)
        : base(recorder, logger, null) { }
}
