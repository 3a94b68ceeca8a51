/*
 * Tests Accessor through its signal and word accessors, with the test class itself as the
 * recorder, so each recorded address and value is appended to a list. xUnit builds a new instance
 * for each test, giving each test a fresh Accessor and an empty list, and each test uses its own
 * variable names.
 */
using Garretor.Comms.Accessors;
using Garretor.Comms.Accessors.Addresses;
using Garretor.Recorders;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

public class AccessorTests : IRecorder
{
    private readonly List<(object, object)> _recorded = [];
    private readonly Accessor _accessor;

    public AccessorTests() => _accessor = new(new(), this, NullLogger<Accessor>.Instance);

    void IRecorder.Record(object address, object value) => _recorded.Add((address, value));

    [Fact]
    public void NullConfigIsRefused() =>
        Assert.Throws<ArgumentNullException>(() => new Accessor(null!, this, NullLogger<Accessor>.Instance));

    [Fact]
    public void SignalsAreWrittenReadAndRecorded()
    {
        SYSMACGatewayAddress a = new("S1"), b = new("S2");
        _accessor.SignalAccessor.Write(a, true);
        _accessor.SignalAccessor.Write(b, false);
        Assert.Equal([true, false], [_accessor.SignalAccessor.Read(a), _accessor.SignalAccessor.Read(b)]);
        // Two writes and then two reads, recorded in call order, give four entries.
        Assert.Equal([(a, true), (b, false), (a, true), (b, false)], _recorded);
    }

    [Fact]
    public void WordsAreWrittenAndRead()
    {
        SYSMACGatewayAddress a = new("W1"), b = new("W2");
        _accessor.DataAccessor.Write(a, short.MinValue);
        _accessor.DataAccessor.Write(b, 1234);
        // short.MinValue, -32768, checks that the lowest word value comes back unchanged.
        Assert.Equal([short.MinValue, 1234], [_accessor.DataAccessor.Read(a), _accessor.DataAccessor.Read(b)]);
    }

    [Fact]
    public void FailedAccessRaisesErrorThenGoodAccessRaisesResume()
    {
        var events = new List<string>();
        _accessor.Error += (_, _) => events.Add($"Error {_accessor.OpendSucceed}");
        _accessor.Resume += (_, _) => events.Add($"Resume {_accessor.OpendSucceed}");
        _accessor.DataAccessor.Write(new("W3"), 1);
        Assert.Throws<KeyNotFoundException>(() => _accessor.DataAccessor.Read(new("Undefined")));
        _accessor.SignalAccessor.Write(new("S3"), true);
        // W3 and S3 both succeed, yet only one Resume is expected, after the failure, with
        // OpendSucceed false at the error and true on recovery.
        Assert.Equal(["Error False", "Resume True"], events);
    }

    [Fact]
    public void DisposeClosesBothAccessors()
    {
        _accessor.Dispose();
        // Dispose must leave OpendSucceed false and make both inner accessors throw
        // ObjectDisposedException.
        Assert.False(_accessor.OpendSucceed);
        Assert.Throws<ObjectDisposedException>(() => _accessor.SignalAccessor.Read(new("S1")));
        Assert.Throws<ObjectDisposedException>(() => _accessor.DataAccessor.Read(new("W1")));
    }
}
