// Stands in for Android (Mono.Android): Android.Views and Android.Widget, as far as the app
// calls them. Views are inflated from the app's layout files by the device (Device.cs); an
// attribute set gives each view its id, text, image and visibility, as on a device.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Host;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8
	}

	public enum WindowFeatures
	{
		NoTitle = 1
	}

	public class View
	{
		public const int NoId = -1;

		public View(Context context) : this(context, null)
		{
		}

		public View(Context context, IAttributeSet attrs) : this(context, attrs, 0)
		{
		}

		public View(Context context, IAttributeSet attrs, int defStyle)
		{
			Context = context;
			string id = attrs?.GetAttributeValue(null, "id");
			if (id != null)
				Id = Device.Reference(id);
			string visibility = attrs?.GetAttributeValue(null, "visibility");
			if (visibility != null)
				Visibility = Enum.Parse<ViewStates>(visibility, true);
		}

		protected View(IntPtr javaReference, JniHandleOwnership transfer)
		{
		}

		public Context Context { get; }

		public int Id { get; set; } = NoId;

		public ViewStates Visibility { get; set; }

		public object Tag { get; set; }

		public float Alpha { get; set; } = 1f;

		public ViewGroup ParentView { get; internal set; }

		public event EventHandler Click;

		public bool PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
			return Click != null;
		}

		/// <summary>This view or one inside it with that id, else null; the wrong type throws.</summary>
		public T FindViewById<T>(int id) where T : View => (T)Find(id);

		internal virtual View Find(int id) => Id == id ? this : null;
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View>();

		public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public int ChildCount => children.Count;

		/// <summary>
		/// A negative index throws here; Android returns null for any index out of range.
		/// </summary>
		public View GetChildAt(int index) => index < children.Count ? children[index] : null;

		/// <summary>
		/// No check for an existing parent here, while Android throws when the child already has
		/// one; the ListView stub relies on this to re-add rows it has handed back.
		/// </summary>
		public void AddView(View child)
		{
			children.Add(child);
			child.ParentView = this;
		}

		public void RemoveAllViews() => children.Clear();

		internal override View Find(int id)
		{
			View found = base.Find(id);
			for (int i = 0; found == null && i < children.Count; i++)
				found = children[i].Find(id);
			return found;
		}
	}

	public class LayoutInflater
	{
		readonly Context context;

		internal LayoutInflater(Context context)
		{
			this.context = context;
		}

		/// <summary>Builds the layout file's views; with a root they are added to it and the root returned.</summary>
		public View Inflate(int resource, ViewGroup root) => Device.Inflate(context, resource, root);
	}
}

namespace Android.Widget
{
	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class TextView : View
	{
		public TextView(Context context, IAttributeSet attrs) : this(context, attrs, 0)
		{
		}

		public TextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			string text = attrs?.GetAttributeValue(null, "text");
			if (text != null)
				Text = text.StartsWith("@") ? context.GetString(Device.Reference(text)) : text;
		}

		protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public string Text { get; set; } = "";

		public Typeface Typeface { get; private set; }

		/// <summary>
		/// The style is ignored here; Android applies it to the typeface.
		/// </summary>
		public void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = tf;
	}

	public class Button : TextView
	{
		public Button(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public Button(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}

	public class EditText : TextView
	{
		public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public string Error { get; set; }
	}

	public class ImageView : View
	{
		public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			string src = attrs?.GetAttributeValue(null, "src");
			if (src != null)
				Image = Device.Reference(src);
		}

		internal int Image { get; private set; }

		public void SetImageResource(int resId) => Image = resId;
	}

	public class ImageButton : ImageView
	{
		public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	public class ProgressBar : View
	{
		public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		/// <summary>
		/// No clamping here; Android keeps progress within the bar's minimum and maximum.
		/// </summary>
		public int Progress { get; set; }
	}

	public class AdapterView : ViewGroup
	{
		public AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public bool PerformItemClick(View view, int position, long id)
		{
			ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id));
			return ItemClick != null;
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}

	/// <summary>Shows every row of its adapter; a change of data binds the rows again, handing back the old row views.</summary>
	public class ListView : AdapterView
	{
		BaseAdapter adapter;

		public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public BaseAdapter Adapter
		{
			get { return adapter; }
			set
			{
				if (adapter != null)
					adapter.Changed -= Bind;
				adapter = value;
				RemoveAllViews();
				if (adapter != null)
					adapter.Changed += Bind;
				Bind();
			}
		}

		void Bind()
		{
			List<View> old = new List<View>();
			for (int i = 0; i < ChildCount; i++)
				old.Add(GetChildAt(i));
			RemoveAllViews();
			for (int i = 0; adapter != null && i < adapter.Count; i++)
				AddView(adapter.GetView(i, i < old.Count ? old[i] : null, this));
		}
	}

	public abstract class BaseAdapter
	{
		internal event Action Changed;

		public abstract int Count { get; }

		public abstract long GetItemId(int position);

		public abstract View GetView(int position, View convertView, ViewGroup parent);

		public void NotifyDataSetChanged() => Changed?.Invoke();
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this[int position] { get; }
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1
	}

	public class Toast
	{
		readonly string text;

		Toast(string text)
		{
			this.text = text;
		}

		/// <summary>
		/// Context and duration are ignored; Show only records the text with the device.
		/// </summary>
		public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

		public void Show() => Device.Show(text);
	}
}
