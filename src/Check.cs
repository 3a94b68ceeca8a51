/*
 * Returns value unchanged when it is not null, and otherwise throws ArgumentNullException naming
 * the parameter.
 */
namespace Garretor;

/// <summary>
/// 引数を検証します。
/// </summary>
public static class Check
{
    public static T NotNull<T>(T? value, string name) where T : class => value ?? throw new ArgumentNullException(name);
}
