/*
 * Top-level demo that subscribes console printers to a UniversalMSRClass subclass's log and data
 * events, then raises both events from command-line arguments.
 */
#:project ../src/OPOS.Proxy.Universal.csproj
using OPOS.Proxy.Universal;

var proxy = new ExampleProxy();
proxy.OnLogMessage += (s, e) => Console.WriteLine($"log {e.MessageType}: {e.LogMessage}");
proxy.OnDataAvailable += (s, e) => Console.WriteLine($"tracks {e.Track1} {e.Track2} {e.Track3}, status {e.ReadStatus}");
proxy.Read(args);

class ExampleProxy : UniversalMSRClass
{
    public void Read(string[] input)
    {
        LogMessage(this, new MSRLogEventArgs("Card swiped", 'I'));
        // Requires at least four arguments, and the fourth must name a ProcessStatus member;
        // otherwise indexing or Enum.Parse throws.
        DataAvailable(this, new MSRDataAvailArgs(input[0], input[1], input[2], Enum.Parse<ProcessStatus>(input[3])));
    }
}
