/*
 * Reads and writes 16-bit words through the shared access path; a null port makes the base create
 * its own GatewayPort.
 */
namespace Garretor.Comms.Accessors;

/// <summary>
/// 16 ビットワードのアクセサです。
/// </summary>
public class DataAccessor : GatewayAccessor<short>, IDataAccessor<SYSMACGatewayAddress, short>
{
    public DataAccessor(SYSMACGatewayConfig config, IRecorder recorder, ILogger<DataAccessor> logger, GatewayPort? port)
        : base(recorder, logger, port) { }
}
