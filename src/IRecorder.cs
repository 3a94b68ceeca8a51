namespace Garretor.Recorders;

/// <summary>
/// 読み書きした値を記録するレコーダーです。
/// </summary>
public interface IRecorder
{
    /// <summary>
    /// アドレスと値を記録します。
    /// </summary>
    void Record(object address, object value);
}
