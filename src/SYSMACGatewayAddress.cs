namespace Garretor.Comms.Accessors.Addresses;

/// <summary>
/// SYSMAC Gateway のネットワーク変数名です。
/// </summary>
public record SYSMACGatewayAddress(string Name);
