/*
 * Configures the prompt rules of AuditApp's AndroidPlaystoreAudit singleton: no waiting time, five
 * uses before prompting, the remind-later label, and a wait of five days (TimeSpan days, hours,
 * minutes, seconds) after remind-later.
 */
using AuditApp.Android;
using System;

namespace News_World
{
    public class Audit
    {
        public void OnCreate ()
        {
            AuditApp.Android.AndroidPlaystoreAudit.Instance.TimeUntilPrompt         = new TimeSpan(0, 0, 0);
            AuditApp.Android.AndroidPlaystoreAudit.Instance.UsesUntilPrompt         = 5;
            AuditApp.Android.AndroidPlaystoreAudit.Instance.RemindLaterButtonText = "Remind me later";
            AuditApp.Android.AndroidPlaystoreAudit.Instance.RemindLaterTimeToWait = new TimeSpan(5, 0, 0, 0);
        }   


    }

}
