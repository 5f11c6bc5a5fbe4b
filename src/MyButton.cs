/*
 * A Button subclass that applies a typeface loaded from the asset path given in the customFont
 * layout attribute. Each public constructor chains to the three-argument one, which reads the
 * attribute and calls SetCustomFont. The protected IntPtr constructor is the one Xamarin uses to
 * wrap an existing Java object.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Lang;
using System.Text;

namespace News_World
{
    // for custom fonts for buttons
    public class MyButton : Button
    {
        const string Tag = "ButtonText";

        protected MyButton(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)  
        {

        }

        public MyButton(Context context) : this(context, null)
        {

        }

        public MyButton(Context context, IAttributeSet attrs) : this(context, attrs, 0)
        {
            
        }

        public MyButton(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            // The customFont attribute is read as an asset path for the font.
            var ta = context.ObtainStyledAttributes(attrs, Resource.Styleable.CustomFonts);
            // A missing or bad path is handled in SetCustomFont, which logs any exception and
            // keeps the current font.
            var asset = ta.GetString(Resource.Styleable.CustomFonts_customFont);
            SetCustomFont(asset);

            // Recycle returns the TypedArray to the system's pool, so it must come after the last
            // read.
            ta.Recycle();
        }


        public void SetCustomFont(string asset)
        {
            Typeface tf;
            try
            {
                tf = Typeface.CreateFromAsset(Context.Assets, asset);
            }
            catch (System.Exception e)
            {
                Log.Error(Tag, string.Format("Could not get Typeface: {0} Error: {1}", asset, e));
                return;
            }

            if (tf == null)
            {
                return;
            }

            // Keeps the current bold or italic style when swapping the face; uses Normal when no
            // typeface is set yet.
            var style = TypefaceStyle.Normal;
            if (Typeface != null)
                style = Typeface.Style;

            SetTypeface(tf, style);
        }
    }
}
