// Stands in for Android (Mono.Android): Android.App, Android.OS and Android.Content, as far as
// the app calls them. Activities live on the device's back stack (Device.cs).
using System;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Host;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : System.Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool NoHistory { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	public class Activity : Context
	{
		internal View Content { get; private set; }

		public bool IsFinishing { get; private set; }

		/// <summary>No activity groups here, so never set.</summary>
		public Activity Parent { get; }

		public LayoutInflater LayoutInflater => new LayoutInflater(this);

		bool createCalled;

		protected virtual void OnCreate(Bundle savedInstanceState)
		{
			createCalled = true;
		}

		protected virtual void OnResume()
		{
		}

		protected virtual void OnDestroy()
		{
		}

		public virtual void OnBackPressed() => Finish();

		public void Finish()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			Device.Finished(this);
		}

		public bool RequestWindowFeature(WindowFeatures featureId) => true;

		public void SetContentView(int layoutResID) => Content = LayoutInflater.Inflate(layoutResID, null);

		public T FindViewById<T>(int id) where T : View => Content?.FindViewById<T>(id);

		/// <summary>An OnCreate that does not call the base one throws, as on a device.</summary>
		internal void PerformCreate(Bundle savedInstanceState)
		{
			OnCreate(savedInstanceState);
			if (!createCalled)
				throw new SuperNotCalledException("Activity " + GetType().Name + " did not call through to super.onCreate()");
		}

		internal void PerformResume() => OnResume();

		internal void PerformDestroy() => OnDestroy();
	}

	public class Application : Context
	{
	}

	/// <summary>Only cast to and dismissed by a dialog the app does not use.</summary>
	public class AlertDialog
	{
		public void Dismiss()
		{
		}
	}
}

namespace Android.OS
{
	public class Bundle
	{
	}
}

namespace Android.Content
{
	public abstract class Context
	{
		public string PackageName => Device.PackageName;

		public Context ApplicationContext => Device.Application;

		public Resources Resources { get; } = new Resources();

		public AssetManager Assets { get; } = new AssetManager();

		public PackageManager PackageManager { get; } = new PackageManager();

		public string GetString(int resId) => Device.GetString(resId);

		/// <summary>The attributes' values in the order of attrs, read from the layout element.</summary>
		public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs) =>
			new TypedArray(Array.ConvertAll(attrs, a => set?.GetAttributeValue(null, Device.NameOf(a, "Attribute"))));

		/// <summary>Starts one of the app's activities once the current call has returned.</summary>
		public void StartActivity(Type type) => Device.StartActivity(type);

		/// <summary>An intent for another app: the device shows it.</summary>
		public void StartActivity(Intent intent) => Device.SendOut(intent);
	}

	public class Intent
	{
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		readonly string action;
		readonly Android.Net.Uri data;
		readonly System.Collections.Generic.List<string> extras = new System.Collections.Generic.List<string>();
		string type;
		Intent target;

		public Intent(string action)
		{
			this.action = action;
		}

		public Intent(string action, Android.Net.Uri uri) : this(action)
		{
			data = uri;
		}

		public Intent SetType(string type)
		{
			this.type = type;
			return this;
		}

		public Intent PutExtra(string name, string value)
		{
			extras.Add(name + "=" + value);
			return this;
		}

		public static Intent CreateChooser(Intent target, string title) =>
			new Intent(ActionChooser) { target = target }.PutExtra(ExtraTitle, title);

		public override string ToString() =>
			action + (data != null ? " " + data : "") + (type != null ? " " + type : "") +
			(extras.Count > 0 ? " {" + string.Join(", ", extras) + "}" : "") + (target != null ? " [" + target + "]" : "");
	}

	public interface ISharedPreferences
	{
		string GetString(string key, string defValue);
		ISharedPreferencesEditor Edit();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString(string key, string value);
		void Apply();
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenSize = 1024
	}

	public class PackageManager
	{
		/// <summary>The device's installer setting for this app; unknown packages throw, as on a device.</summary>
		public string GetInstallerPackageName(string packageName)
		{
			if (packageName != Device.PackageName)
				throw new ArgumentException("Unknown package: " + packageName);
			return Device.InstallerPackage;
		}
	}
}

namespace Android.Content.Res
{
	public class Resources
	{
		public int GetIdentifier(string name, string defType, string defPackage)
		{
			if (defPackage != Device.PackageName || defType.Length == 0)
				return 0;
			return Device.IdOf(char.ToUpper(defType[0]) + defType.Substring(1), name);
		}

		public class NotFoundException : Exception
		{
			public NotFoundException(string message) : base(message)
			{
			}
		}
	}

	public class AssetManager
	{
		/// <summary>A file under the app's Assets/; a missing one throws.</summary>
		public System.IO.Stream Open(string fileName) => Device.Open("Assets/" + fileName);
	}

	public class TypedArray
	{
		readonly string[] values;

		internal TypedArray(string[] values)
		{
			this.values = values;
		}

		public string GetString(int index) => values[index];

		public void Recycle()
		{
		}
	}
}

namespace Android.Preferences
{
	public static class PreferenceManager
	{
		/// <summary>The app's one preferences file, whatever context asks.</summary>
		public static Android.Content.ISharedPreferences GetDefaultSharedPreferences(Android.Content.Context context) => Device.Preferences;
	}
}
