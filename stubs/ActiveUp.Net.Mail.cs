// Stand-in for the ActiveUp.Net.Mail library: reads messages with MimeKit.
using System;
using MimeKit;
using MimeKit.Utils;

namespace ActiveUp.Net.Mail
{
    public class Message
    {
        public DateTime ReceivedDate { get; set; }
    }

    public static class Parser
    {
        // The newest Received: stamp in UTC, Kind left Unspecified.
        public static Message ParseMessageFromFile(string path)
        {
            var received = MimeMessage.Load(path).Headers[HeaderId.Received];
            DateUtils.TryParse(received.Substring(received.LastIndexOf(';') + 1), out DateTimeOffset date);
            return new Message { ReceivedDate = new DateTime(date.UtcTicks) };
        }
    }
}
