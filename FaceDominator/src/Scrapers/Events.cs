using System;
using System.Data;

namespace Scrapers
{
    /// <summary>Hands a scraper's results to whoever listens.</summary>
    public class Events
    {
        public event EventHandler<EventsArgs> addToLogger;

        public void RaiseParamsEvent(EventsArgs args)
        {
            EventHandler<EventsArgs> handler = addToLogger;
            if (handler != null)
            {
                handler(this, args);
            }
        }
    }

    public class EventsArgs : EventArgs
    {
        public readonly DataSet ds;
        public readonly string[] paramValue;

        public EventsArgs(DataSet ds, params string[] parameters)
        {
            this.ds = ds;
            this.paramValue = parameters;
        }
    }
}
