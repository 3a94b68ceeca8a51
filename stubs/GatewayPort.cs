// SYSMAC Gateway ランタイムのスタンドインです。PLC の変数をメモリに保持します。
using System.Collections.Concurrent;

namespace Garretor.Comms.SYSMACGateway;

/// <summary>
/// 変数を名前で読み書きする通信ポートです。
/// </summary>
public class GatewayPort : IDisposable
{
    private static readonly ConcurrentDictionary<string, object> Memory = new();
    private bool _disposed;

    private IDictionary<string, object> Variables => _disposed ? throw new ObjectDisposedException(nameof(GatewayPort)) : Memory;

    public object Read(string name) => Variables[name];

    public object Write(string name, object value) => Variables[name] = value;

    public void Dispose() => _disposed = true;
}
