namespace Garretor.Comms.Accessors;

/// <summary>
/// ワードデバイスを伴うデータデバイスのアクセサです。
/// </summary>
public interface IDataAccessor<TAddress, TData>
{
    /// <summary>
    /// アクセスの失敗時に発生します。
    /// </summary>
    event EventHandler<Exception>? Error;

    /// <summary>
    /// アクセスの成功時に発生します。
    /// </summary>
    event EventHandler? Resume;

    /// <summary>
    /// 値を読み込みます。
    /// </summary>
    TData Read(TAddress address);

    /// <summary>
    /// 値を書き込みます。
    /// </summary>
    void Write(TAddress address, TData value);
}
