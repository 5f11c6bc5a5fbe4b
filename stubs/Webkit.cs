// Stands in for Android's WebView (Android.Webkit). It is a renderer, so no page is fetched or
// drawn: it keeps the history of addresses and calls its client back as a device does, later on
// the main-thread queue; a page takes one tick (one action of the person) to finish loading.
using Android.Content;
using Android.Graphics;
using Android.Host;
using Android.Util;
using Android.Views;
using System.Collections.Generic;

namespace Android.Webkit
{
	public enum ClientError
	{
		Unknown = -1
	}

	public class WebViewClient
	{
		public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
		{
		}

		public virtual void OnLoadResource(WebView view, string url)
		{
		}

		public virtual void OnPageFinished(WebView view, string url)
		{
		}

		public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
		{
		}
	}

	public class WebSettings
	{
		public enum TextSize
		{
			Smallest,
			Smaller,
			Normal,
			Larger,
			Largest
		}

		TextSize textSize = TextSize.Normal;

		public string DefaultTextEncodingName { get; set; }
		public bool JavaScriptEnabled { get; set; }
		public bool BuiltInZoomControls { get; set; }
		public bool DisplayZoomControls { get; set; } = true;

		public TextSize GetTextSize() => textSize;

		public void SetTextSize(TextSize t) => textSize = t;
	}

	public class WebView : View
	{
		readonly List<string> history = new List<string>();
		int current = -1;
		WebViewClient client = new WebViewClient();

		public WebView(Context context) : base(context)
		{
		}

		public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public WebSettings Settings { get; } = new WebSettings();

		public string Url => current >= 0 ? history[current] : null;

		public int Progress { get; private set; }

		internal bool Loading { get; private set; }

		public void SetWebViewClient(WebViewClient client) => this.client = client;

		/// <summary>Loading the address already shown reloads it without a new history entry.</summary>
		public void LoadUrl(string url)
		{
			if (url != Url)
			{
				history.RemoveRange(current + 1, history.Count - current - 1);
				history.Add(url);
				current++;
			}
			Load();
		}

		public bool CanGoBack() => current > 0;

		public void GoBack()
		{
			if (CanGoBack())
			{
				current--;
				Load();
			}
		}

		public bool CanGoForward() => current < history.Count - 1;

		public void GoForward()
		{
			if (CanGoForward())
			{
				current++;
				Load();
			}
		}

		/// <summary>Drops the callbacks still due for the page being loaded.</summary>
		public void StopLoading()
		{
			Device.Drop(this);
			Loading = false;
		}

		void Load()
		{
			StopLoading();
			string url = Url;
			Loading = true;
			Progress = 10;
			Device.Post(() => client.OnPageStarted(this, url, null), this);
			Device.Post(() =>
			{
				Progress = 80;
				client.OnLoadResource(this, url);
			}, this, 1);
			Device.Post(() =>
			{
				Progress = 100;
				Loading = false;
				client.OnPageFinished(this, url);
			}, this, 1);
		}
	}
}
