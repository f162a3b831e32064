/*
 * Tests the base class's event-raising helpers by deriving from it, so each test subscribes to its
 * own instance's events, raises them, and checks what the subscriber received, including the
 * sender.
 */
using OPOS.Proxy.Universal;
using Xunit;

public class MSRTests : UniversalMSRClass
{
    [Fact]
    public void LogMessageReachesSubscriber()
    {
        object sender = null; MSRLogEventArgs got = null;
        OnLogMessage += (s, e) => { sender = s; got = e; };
        // Passing null as the sender checks that the event still reports the test instance itself
        // as the sender.
        LogMessage(null, new MSRLogEventArgs("Opened", 'I'));
        Assert.Same(this, sender);
        Assert.Equal("Opened", got.LogMessage);
        Assert.Equal('I', got.MessageType);
    }

    [Fact]
    public void DataAvailableReachesSubscriber()
    {
        object sender = null; MSRDataAvailArgs got = null;
        OnDataAvailable += (s, e) => { sender = s; got = e; };
        DataAvailable(null, new MSRDataAvailArgs("T1", "T2", "T3", ProcessStatus.MSR_OK));
        Assert.Same(this, sender);
        Assert.Equal(new[] { "T1", "T2", "T3" }, new[] { got.Track1, got.Track2, got.Track3 });
        Assert.Equal(ProcessStatus.MSR_OK, got.ReadStatus);
    }

    [Fact]
    public void RaisingWithoutSubscribersDoesNotThrow()
    {
        // With no handler attached, both helpers are expected to return quietly, even with null
        // track data.
        LogMessage(this, new MSRLogEventArgs("x", 'E'));
        DataAvailable(this, new MSRDataAvailArgs(null, null, null, ProcessStatus.NoCardData));
    }
}
