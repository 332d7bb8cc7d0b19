// A stand-in for Android.Views.LayoutInflater of Mono.Android, not the real library: builds the view
// tree from the app's layout files (res/layout beside the program) and ids from aapt's R.txt.
using System;
using Android.Content;

namespace Android.Views
{
    public class LayoutInflater : Java.Lang.Object
    {
        private readonly Context context;

        private LayoutInflater(Context context)
        {
            this.context = context;
        }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public static LayoutInflater FromContext(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Android.Content.Res.ResourceTable.InflateLayout(context, resource);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }
    }
}
