namespace Garretor.Comms.Accessors;

/// <summary>
/// PLC のデータアクセサです。
/// </summary>
public interface IAccessor<TAddress, TData, TConfig>;
