// Stands in for the Android device: the app's process with its main-thread queue, the activity
// back stack, the installed package (its manifest, resources and assets, embedded in the app's
// assembly as an APK carries them) and the data folder. The example and the tests drive it as a
// person would; the Android classes of this folder call into it. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Android.Host
{
	public static class Device
	{
		class Message
		{
			public long Due;
			public Action Run;
			public object Owner;
		}

		static readonly List<Message> queue = new List<Message>();
		static readonly List<Activity> stack = new List<Activity>();
		static readonly Dictionary<string, string> strings = new Dictionary<string, string>();
		/// <summary>The app's Resource class (Xamarin's R).</summary>
		internal static Type resource;
		static SharedPreferences preferences;

		public static Assembly App { get; private set; }
		public static string PackageName { get; private set; }
		/// <summary>The app's data folder parent; ANDROID_DATA_DIR, else a folder in the home.</summary>
		public static string DataDir { get; set; }
		/// <summary>What the PackageManager reports as installer; ANDROID_INSTALLER, else none.</summary>
		public static string InstallerPackage { get; set; }
		/// <summary>One tick a person's action; a page takes one tick to load.</summary>
		public static long Tick { get; private set; }
		/// <summary>True until launched, and again once the app's process has ended.</summary>
		public static bool Stopped { get; private set; } = true;
		/// <summary>Toasts, intents sent to other apps and log lines, in order.</summary>
		public static readonly List<string> Output = new List<string>();
		internal static Application Application { get; private set; }

		public static void Install(Assembly app)
		{
			Kill();
			App = app;
			resource = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
			PackageName = Xml("Properties/AndroidManifest.xml").Attribute("package").Value;
			strings.Clear();
			foreach (string name in app.GetManifestResourceNames().Where(n => n.StartsWith("Resources/values/")))
			{
				foreach (XElement e in Xml(name).Elements("string"))
					strings[e.Attribute("name").Value] = e.Value;
			}
			DataDir = Environment.GetEnvironmentVariable("ANDROID_DATA_DIR") ??
				Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".android-stub-data");
			InstallerPackage = Environment.GetEnvironmentVariable("ANDROID_INSTALLER");
		}

		/// <summary>Ends the app's process: its activities, queue and cached preferences go.</summary>
		public static void Kill()
		{
			queue.Clear();
			stack.Clear();
			preferences = null;
			AndroidEnvironment.Clear();
			Stopped = true;
		}

		/// <summary>The launcher icon: starts the process and the MainLauncher activity unless running.</summary>
		public static void Launch()
		{
			if (Stopped)
			{
				Stopped = false;
				Application = new Application();
			}
			Step(() =>
			{
				if (stack.Count == 0)
					StartActivity(App.GetTypes().First(t => Attribute(t)?.MainLauncher == true));
			});
		}

		public static Activity Top => stack.Count > 0 ? stack[stack.Count - 1] : null;

		public static T Find<T>(string id) where T : View => Top?.FindViewById<T>(IdOf("Id", id));

		public static ListView List => Find(Top?.Content, v => v is ListView) as ListView;

		public static View Row(int row) => List?.GetChildAt(row);

		public static void Tap(string id) => Tap(Find<View>(id), id);

		public static void Tap(string id, int row) => Tap(Row(row)?.FindViewById<View>(IdOf("Id", id)), id);

		public static void TapRow(int row)
		{
			View view = Row(row) ?? throw new ArgumentException("no row " + row);
			Step(() => List.PerformItemClick(view, row, row));
		}

		public static void Type(string id, string text)
		{
			EditText edit = Find<EditText>(id) ?? throw new ArgumentException("no text field " + id);
			Step(() => edit.Text = text);
		}

		/// <summary>The person follows a link in the page shown.</summary>
		public static void Follow(string url)
		{
			WebView page = Find(Top?.Content, v => v is WebView) as WebView ?? throw new ArgumentException("no page shown");
			Step(() => page.LoadUrl(url));
		}

		public static void Back() => Step(() => Top?.OnBackPressed());

		/// <summary>Starts one of the app's activities by its class, as adb's `am start` does.</summary>
		public static void Start(Type activity) => Step(() => StartActivity(activity));

		static void Tap(View view, string id)
		{
			if (view == null || Hidden(view))
				throw new ArgumentException("no view to tap: " + id);
			Step(() => view.PerformClick());
		}

		static void Step(Action action)
		{
			if (Stopped)
				throw new InvalidOperationException("the app is not running");
			Tick++;
			Guard(action);
			while (!Stopped)
			{
				Message m = queue.FirstOrDefault(x => x.Due <= Tick);
				if (m == null)
					return;
				queue.Remove(m);
				Guard(m.Run);
			}
		}

		/// <summary>An exception out of the app's code raises UnhandledExceptionRaiser, then ends the app.</summary>
		static void Guard(Action action)
		{
			try
			{
				action();
			}
			catch (Exception e)
			{
				if (e is TargetInvocationException && e.InnerException != null)
					e = e.InnerException;
				if (!AndroidEnvironment.Raise(Top ?? (object)Application, e))
				{
					Log.Error("AndroidRuntime", "FATAL EXCEPTION: " + e.GetType().FullName + ": " + e.Message);
					Kill();
				}
			}
		}

		internal static void Post(Action run, object owner = null, int delay = 0)
		{
			queue.Add(new Message { Due = Tick + delay, Run = run, Owner = owner });
		}

		internal static void Drop(object owner) => queue.RemoveAll(m => m.Owner == owner);

		internal static void StartActivity(Type type)
		{
			Post(() =>
			{
				Activity top = Top;
				if (top != null && Attribute(top.GetType())?.NoHistory == true)
					top.Finish();
				Activity a = (Activity)Activator.CreateInstance(type);
				stack.Add(a);
				a.PerformCreate(null);
				if (!a.IsFinishing)
					a.PerformResume();
			});
		}

		internal static void Finished(Activity a)
		{
			int i = stack.IndexOf(a);
			if (i < 0)
				return;
			stack.RemoveAt(i);
			if (i == stack.Count && i > 0)
			{
				Activity below = stack[i - 1];
				Post(() =>
				{
					if (Top == below)
						below.PerformResume();
				});
			}
			Post(a.PerformDestroy);
		}

		internal static void SendOut(Intent intent) => Output.Add("intent: " + intent);

		internal static void Show(string text) => Output.Add("toast: " + text);

		static ActivityAttribute Attribute(Type t) => t.GetCustomAttribute<ActivityAttribute>();

		internal static ISharedPreferences Preferences =>
			preferences ??= new SharedPreferences(Path.Combine(DataDir, PackageName, "shared_prefs", PackageName + "_preferences.xml"));

		internal static Stream Open(string path) =>
			App.GetManifestResourceStream(path) ?? throw new FileNotFoundException(path);

		static XElement Xml(string path)
		{
			using (Stream s = Open(path))
				return XDocument.Load(s).Root;
		}

		internal static string GetString(int id)
		{
			string name = NameOf(id, "String");
			if (name == null || !strings.ContainsKey(name))
				throw new Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
			return strings[name];
		}

		/// <summary>The Resource constant of that kind and name, else 0. File names are lower case on a device.</summary>
		public static int IdOf(string kind, string name)
		{
			Type t = resource.GetNestedType(kind);
			bool file = kind == "Drawable" || kind == "Layout" || kind == "Mipmap";
			FieldInfo f = t?.GetFields().FirstOrDefault(x => x.IsLiteral && (file ? x.Name.ToLowerInvariant() : x.Name) == name);
			return f == null ? 0 : (int)f.GetValue(null);
		}

		public static string NameOf(int id, params string[] kinds)
		{
			IEnumerable<Type> types = kinds.Select(k => resource.GetNestedType(k)).Concat(typeof(Android.Resource).GetNestedTypes());
			return types.Where(t => t != null).SelectMany(t => t.GetFields())
				.FirstOrDefault(f => f.IsLiteral && (int)f.GetValue(null) == id)?.Name;
		}

		/// <summary>An attribute's value: "@+id/x", "@string/x", "@drawable/x" or "@mipmap/x" as its id.</summary>
		internal static int Reference(string value)
		{
			string[] parts = value.TrimStart('@', '+').Split('/');
			string kind = char.ToUpper(parts[0][0]) + parts[0].Substring(1);
			int id = IdOf(kind, kind == "Id" || kind == "String" ? parts[1] : parts[1].ToLowerInvariant());
			if (id == 0)
				throw new Resources.NotFoundException(value);
			return id;
		}

		internal static View Inflate(Context context, int layout, ViewGroup root)
		{
			string name = NameOf(layout, "Layout") ?? throw new Resources.NotFoundException("layout " + layout);
			View view = Build(context, Xml("Resources/layout/" + name + ".xml"));
			if (root == null)
				return view;
			root.AddView(view);
			return root;
		}

		static View Build(Context context, XElement e)
		{
			string name = e.Name.LocalName;
			Type type = (name.Contains('.') ? App.GetType(name) : null) ??
				typeof(View).Assembly.GetTypes().First(t => t.Name == name.Substring(name.LastIndexOf('.') + 1) && typeof(View).IsAssignableFrom(t));
			View view;
			try
			{
				view = (View)Activator.CreateInstance(type, context, new XmlAttributes(e));
			}
			catch (TargetInvocationException x)
			{
				throw x.InnerException;
			}
			foreach (XElement child in e.Elements())
				((ViewGroup)view).AddView(Build(context, child));
			return view;
		}

		class XmlAttributes : IAttributeSet
		{
			readonly XElement element;

			public XmlAttributes(XElement element)
			{
				this.element = element;
			}

			public string GetAttributeValue(string ns, string name) =>
				element.Attributes().FirstOrDefault(a => a.Name.LocalName == name && (ns == null || a.Name.NamespaceName == ns))?.Value;
		}

		static View Find(View view, Func<View, bool> match)
		{
			if (view == null || match(view))
				return view;
			ViewGroup group = view as ViewGroup;
			for (int i = 0; group != null && i < group.ChildCount; i++)
			{
				View found = Find(group.GetChildAt(i), match);
				if (found != null)
					return found;
			}
			return null;
		}

		static bool Hidden(View view)
		{
			for (View v = view; v != null; v = v.ParentView)
			{
				if (v.Visibility != ViewStates.Visible)
					return true;
			}
			return false;
		}

		public static string ImageOf(View view) => NameOf(((ImageView)view).Image, "Drawable", "Mipmap");

		/// <summary>What the screen shows: the activity, each view with an id, and the list's rows, a line each.</summary>
		public static string Screen()
		{
			List<string> lines = new List<string> { "[" + (Top?.GetType().Name ?? (Stopped ? "app stopped" : "home screen")) + "]" };
			Describe(Top?.Content, lines);
			return string.Join("\n  ", lines) + "\n";
		}

		static void Describe(View view, List<string> lines)
		{
			if (view == null)
				return;
			if (view.Id != View.NoId)
			{
				string s = NameOf(view.Id, "Id") + ": " + view.GetType().Name;
				if (view is TextView tv)
					s += " \"" + tv.Text + "\"" + (tv.Typeface != null ? " font " + tv.Typeface.Asset : "") + (view is EditText et && et.Error != null ? " error \"" + et.Error + "\"" : "");
				if (view is ImageView iv)
					s += " [" + (NameOf(iv.Image, "Drawable", "Mipmap") ?? "none") + "]";
				if (view is ProgressBar pb)
					s += " " + pb.Progress + "%";
				if (view is WebView wv)
					s += " " + wv.Url + (wv.Loading ? " (loading)" : "") + " text " + wv.Settings.GetTextSize();
				lines.Add(s + (Hidden(view) ? " (hidden)" : ""));
			}
			ViewGroup group = view as ViewGroup;
			for (int i = 0; group != null && i < group.ChildCount; i++)
			{
				if (view is ListView)
				{
					List<string> row = new List<string>();
					Describe(group.GetChildAt(i), row);
					lines.Add("row " + i + ": " + string.Join(" | ", row));
				}
				else
					Describe(group.GetChildAt(i), lines);
			}
		}
	}
}
