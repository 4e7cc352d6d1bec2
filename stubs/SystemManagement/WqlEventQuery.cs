// Stand-in for System.Management.EventQuery and WqlEventQuery (WMI): keeps the event class, the polling
// interval and the condition that ManagementEventWatcher reads.
namespace System.Management
{
    public class EventQuery
    {
    }

    public class WqlEventQuery : EventQuery
    {
        public WqlEventQuery(string eventClassName, TimeSpan withinInterval, string condition)
        {
            this.EventClassName = eventClassName;
            this.WithinInterval = withinInterval;
            this.Condition = condition;
        }

        public string EventClassName { get; set; }
        public TimeSpan WithinInterval { get; set; }
        public string Condition { get; set; }
    }
}
