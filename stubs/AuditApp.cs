// Stands in for AuditApp.Android, a rating-prompt library that no registry serves: it holds the
// prompt rules the app sets, and the resource ids the app's Resource class hands it. No prompt
// is shown here.
using System;

namespace AuditApp.Android
{
	public class AndroidPlaystoreAudit
	{
		public static AndroidPlaystoreAudit Instance { get; } = new AndroidPlaystoreAudit();

		public TimeSpan TimeUntilPrompt { get; set; }
		public int UsesUntilPrompt { get; set; }
		public string RemindLaterButtonText { get; set; }
		public TimeSpan RemindLaterTimeToWait { get; set; }
	}

	public partial class Resource
	{
		public class Id
		{
			public static int intercept_suggestion_comment;
			public static int intercept_suggestion_done;
			public static int intercept_suggestion_header;
			public static int intercept_suggestion_id;
		}

		public class Layout
		{
			public static int intercept_suggestion_layout;
		}

		public class String
		{
			public static int library_name;
		}

		public class Style
		{
			public static int intercept_suggestion_background;
			public static int intercept_suggestion_commentstyle;
			public static int intercept_suggestion_donebuttonstyle;
			public static int intercept_suggestion_headerstyle;
			public static int intercept_suggestion_idstyle;
		}
	}
}
