namespace Garretor.Comms.Accessors;

/// <summary>
/// ビットデバイスを伴う信号デバイスのアクセサです。
/// </summary>
public interface ISignalAccessor<TAddress> : IDataAccessor<TAddress, bool>;
