namespace Garretor.Comms.SYSMACGateway;

/// <summary>
/// SYSMAC Gateway の設定です。
/// </summary>
public class SYSMACGatewayConfig;
