/*
 * Holds one settable, process-wide ILoggerFactory, which defaults to a factory whose loggers write
 * nothing.
 */
using Microsoft.Extensions.Logging.Abstractions;

namespace Garretor.Logging;

/// <summary>
/// ロガーを作成するファクトリを保持します。
/// </summary>
public static class LoggerFactory
{
    public static ILoggerFactory Instance { get; set; } = NullLoggerFactory.Instance;
}
