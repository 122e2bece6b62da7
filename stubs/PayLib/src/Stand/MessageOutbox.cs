// Stand-in for the outside payment library PayLib (not served by any package registry).
// Messages the library would send to WeChat users: with no network they are kept here, in
// process, where tests read them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PayLib.Stand
{
    /// <summary>One message handed to the outbox.</summary>
    public sealed class OutboxMessage
    {
        public string Id { get; set; }
        public string Kind { get; set; }
        public string Json { get; set; }
        public DateTime At { get; set; }
    }

    /// <summary>
    /// In-process outbox of the messages sent through the library.
    /// </summary>
    public static class MessageOutbox
    {
        private static readonly object Gate = new object();
        private static readonly List<OutboxMessage> Messages = new List<OutboxMessage>();

        /// <summary>Puts a message and returns its id.</summary>
        public static string Put(string kind, string json)
        {
            lock (Gate)
            {
                var m = new OutboxMessage { Id = Guid.NewGuid().ToString("N"), Kind = kind, Json = json, At = DateTime.Now };
                Messages.Add(m);
                return m.Id;
            }
        }

        /// <summary>The messages put so far.</summary>
        public static IList<OutboxMessage> All()
        {
            lock (Gate)
            {
                return Messages.ToList();
            }
        }

        /// <summary>Empties the outbox.</summary>
        public static void Clear()
        {
            lock (Gate)
            {
                Messages.Clear();
            }
        }
    }
}
