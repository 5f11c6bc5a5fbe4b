// Stands in for Android (Mono.Android): Android.Runtime, Android.Util, Android.Graphics,
// Android.Net, the app's preferences file, the framework's own resource ids, and the Java
// namespaces, as far as the app calls them. A namespace the app only imports holds one empty
// placeholder type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Host;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2
	}

	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs(Exception e)
		{
			Exception = e;
		}

		public Exception Exception { get; }

		public bool Handled { get; set; }
	}

	public static class AndroidEnvironment
	{
		static EventHandler<RaiseThrowableEventArgs> raiser;

		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser
		{
			add { raiser += value; }
			remove { raiser -= value; }
		}

		internal static void Clear() => raiser = null;

		/// <summary>Hands an exception out of app code to the handlers; true when one has set Handled.</summary>
		internal static bool Raise(object sender, Exception e)
		{
			RaiseThrowableEventArgs args = new RaiseThrowableEventArgs(e);
			try
			{
				raiser?.Invoke(sender, args);
			}
			catch (Exception)
			{
				return false;
			}
			return args.Handled;
		}
	}

	public static class ResourceIdManager
	{
		static bool done;

		/// <summary>Lets the app's Resource class hand its ids to the libraries' Resource classes, once.</summary>
		public static void UpdateIdValues()
		{
			if (done || Device.resource == null)
				return;
			done = true;
			Device.resource.GetMethod("UpdateIdValues")?.Invoke(null, null);
		}
	}
}

namespace Android.Util
{
	public interface IAttributeSet
	{
		/// <summary>A null namespace matches any.</summary>
		string GetAttributeValue(string ns, string name);
	}

	public class SuperNotCalledException : Exception
	{
		public SuperNotCalledException(string message) : base(message)
		{
		}
	}

	public static class Log
	{
		public static int Info(string tag, string msg)
		{
			Device.Output.Add("log I/" + tag + ": " + msg);
			return 0;
		}

		public static int Error(string tag, string msg)
		{
			Device.Output.Add("log E/" + tag + ": " + msg);
			return 0;
		}
	}
}

namespace Android.Graphics
{
	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3
	}

	public class Typeface
	{
		Typeface(string asset)
		{
			Asset = asset;
		}

		public TypefaceStyle Style => TypefaceStyle.Normal;

		internal string Asset { get; }

		/// <summary>A TrueType or OpenType font file under Assets/; a missing or other file throws.</summary>
		public static Typeface CreateFromAsset(AssetManager mgr, string path)
		{
			byte[] head = new byte[4];
			try
			{
				using (Stream s = mgr.Open(path))
					s.ReadExactly(head);
			}
			catch (Exception e) when (e is IOException || e is ArgumentNullException)
			{
				throw new Java.Lang.RuntimeException("Font asset not found " + path);
			}
			string tag = System.Text.Encoding.ASCII.GetString(head);
			if (tag != "\0\u0001\0\0" && tag != "OTTO" && tag != "true")
				throw new Java.Lang.RuntimeException("native typeface cannot be made");
			return new Typeface(path);
		}
	}

	public class Bitmap
	{
	}
}

namespace Android.Graphics.Drawables
{
	public class ColorDrawable
	{
	}
}

namespace Android.Graphics.Drawables.Shapes
{
	public class RectShape
	{
	}
}

namespace Android.Net
{
	public class Uri
	{
		readonly string uri;

		Uri(string uri)
		{
			this.uri = uri;
		}

		public static Uri Parse(string uriString) => new Uri(uriString);

		public override string ToString() => uri;
	}
}

namespace Android.Views.Accessibility
{
	public class AccessibilityEvent
	{
	}
}

namespace Android.Telephony
{
	public class TelephonyManager
	{
	}
}

namespace Android.Speech.Tts
{
	public class TextToSpeech
	{
	}
}

namespace Android.Media
{
	public class MediaPlayer
	{
	}
}

namespace Android.Locations
{
	public class Location
	{
	}
}

namespace Android
{
	/// <summary>The framework's own resources.</summary>
	public sealed class Resource
	{
		public sealed class Drawable
		{
			public const int IcMenuDelete = 17301564;
		}
	}
}

namespace Android.Content
{
	/// <summary>The app's preferences file, kept as Android keeps it (a map of strings) in the data folder.</summary>
	class SharedPreferences : ISharedPreferences
	{
		readonly string file;
		readonly Dictionary<string, string> map = new Dictionary<string, string>();

		public SharedPreferences(string file)
		{
			this.file = file;
			if (File.Exists(file))
			{
				foreach (XElement e in XDocument.Load(file).Root.Elements("string"))
					map[e.Attribute("name").Value] = e.Value;
			}
		}

		public string GetString(string key, string defValue) => map.TryGetValue(key, out string value) ? value : defValue;

		public ISharedPreferencesEditor Edit() => new Editor(this);

		class Editor : ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, string> changes = new Dictionary<string, string>();

			public Editor(SharedPreferences prefs)
			{
				this.prefs = prefs;
			}

			public ISharedPreferencesEditor PutString(string key, string value)
			{
				changes[key] = value;
				return this;
			}

			public void Apply()
			{
				foreach (KeyValuePair<string, string> c in changes)
					prefs.map[c.Key] = c.Value;
				Directory.CreateDirectory(Path.GetDirectoryName(prefs.file));
				new XElement("map", prefs.map.Select(kv => new XElement("string", new XAttribute("name", kv.Key), kv.Value))).Save(prefs.file);
			}
		}
	}
}

namespace Java.Lang
{
	public class RuntimeException : Exception
	{
		public RuntimeException(string message) : base(message)
		{
		}
	}
}

namespace Java.Util
{
	public class Locale
	{
		Locale(string country)
		{
			Country = country;
		}

		/// <summary>The device's locale, from LANG (as en_IN.UTF-8); en_US when none is set.</summary>
		public static Locale Default
		{
			get
			{
				string lang = Environment.GetEnvironmentVariable("LANG") ?? "";
				int i = lang.IndexOf('_');
				return new Locale(i > 0 && lang.Length >= i + 3 ? lang.Substring(i + 1, 2) : "US");
			}
		}

		public string Country { get; }
	}
}
