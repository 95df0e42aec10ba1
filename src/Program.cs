/*
 * Parses a saved .eml message and prints its received date twice: once converted with
 * ToUniversalTime, and once after relabelling the same clock value as UTC, pausing for a key after
 * each pair.
 */
using System;
using ActiveUp.Net.Mail;

namespace Mail_Test
{
    class Program
    {
        static void Main(string[] args)
        {
            var msg = GetMailFromDisk();
            var before = msg.ReceivedDate;
            // ToUniversalTime shifts the value by the local offset unless its Kind is already Utc.
            var wrong = msg.ReceivedDate.ToUniversalTime();

            Console.WriteLine("Received Date {0}", before);
            Console.WriteLine("Received Date as UTC {0}", wrong);
            Console.ReadKey();

            // Workaround
            var correct = DateTime.SpecifyKind(before, DateTimeKind.Utc);
            Console.WriteLine("New date {0}", correct);
            // Since correct has Kind Utc, ToUniversalTime returns it unchanged, so both lines show
            // the same clock time.
            Console.WriteLine("New date as UTC {0}", correct.ToUniversalTime());
            Console.ReadKey();
        }

        private static Message GetMailFromDisk()
        {
            // The relative file name resolves against the current working directory.
            return Parser.ParseMessageFromFile("Microsoft Outlook Test Message.eml");
        }
    }
}
