// A stand-in for the Android resource system, not the real library: resource names and ids come from the
// R.txt that aapt writes, layouts and strings from the res folder beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Views;

namespace Android.Content.Res
{
    internal static class ResourceTable
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private static readonly XNamespace AppNs = "http://schemas.android.com/apk/res-auto";
        private static Dictionary<int, (string Type, string Name)> byId;
        private static Dictionary<(string Type, string Name), int> byName;

        public static string ResRoot { get; set; } = Path.Combine(AppContext.BaseDirectory, "res");

        private static void Load()
        {
            if (byId != null)
            {
                return;
            }
            var ids = new Dictionary<int, (string, string)>();
            var names = new Dictionary<(string, string), int>();
            var rtxt = Path.Combine(ResRoot, "R.txt");
            if (File.Exists(rtxt))
            {
                foreach (var line in File.ReadAllLines(rtxt))
                {
                    // int layout main 0x7f030000
                    var parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 4 && parts[0] == "int" && parts[3].StartsWith("0x"))
                    {
                        int id = Convert.ToInt32(parts[3], 16);
                        ids[id] = (parts[1], parts[2]);
                        names[(parts[1], parts[2])] = id;
                    }
                }
            }
            byName = names;
            byId = ids;
        }

        public static bool TryGetName(int id, out string type, out string name)
        {
            Load();
            if (byId.TryGetValue(id, out var n))
            {
                type = n.Type;
                name = n.Name;
                return true;
            }
            type = name = null;
            return false;
        }

        public static int GetId(string type, string name)
        {
            Load();
            return byName.TryGetValue((type, name), out var id) ? id : 0;
        }

        public static bool GetBoolean(int id)
        {
            if (!TryGetName(id, out _, out var name))
            {
                throw new Resources.NotFoundException("Bool resource ID #0x" + id.ToString("x"));
            }
            return string.Equals(GetValue("bool", name), "true", StringComparison.OrdinalIgnoreCase);
        }

        public static Android.Graphics.Color GetColor(int id)
        {
            if (!TryGetName(id, out _, out var name))
            {
                throw new Resources.NotFoundException("Color resource ID #0x" + id.ToString("x"));
            }
            return Android.Graphics.Color.ParseColor(GetValue("color", name));
        }

        public static string GetString(int id)
        {
            if (!TryGetName(id, out _, out var name))
            {
                throw new Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
            }
            return GetString(name);
        }

        private static string GetString(string name) => GetValue("string", name);

        private static string GetValue(string element, string name)
        {
            foreach (var file in Directory.Exists(Path.Combine(ResRoot, "values")) ? Directory.GetFiles(Path.Combine(ResRoot, "values"), "*.xml") : new string[0])
            {
                var el = Document(file).Root.Elements(element).FirstOrDefault(e => (string)e.Attribute("name") == name);
                if (el != null)
                {
                    return el.Value;
                }
            }
            throw new Resources.NotFoundException(element + " resource " + name);
        }

        private static readonly Dictionary<string, XDocument> documents = new Dictionary<string, XDocument>();

        /// <summary>A resource file, read once (the files are part of the installed app).</summary>
        private static XDocument Document(string path)
        {
            lock (documents)
            {
                if (!documents.TryGetValue(path, out var document))
                {
                    document = XDocument.Load(path);
                    documents[path] = document;
                }
                return document;
            }
        }

        /// <summary>Builds the views that a layout names; an element whose class is unknown here becomes a plain container.</summary>
        public static View InflateLayout(Context context, int layoutId)
        {
            if (!TryGetName(layoutId, out _, out var name))
            {
                throw new Resources.NotFoundException("Layout resource ID #0x" + layoutId.ToString("x"));
            }
            var path = Path.Combine(ResRoot, "layout", name + ".xml");
            if (!File.Exists(path))
            {
                throw new Resources.NotFoundException("Layout resource " + name);
            }
            return Build(context, Document(path).Root);
        }

        private static View Build(Context context, XElement element)
        {
            var type = FindViewType(element.Name.LocalName);
            View view;
            if (type == null)
            {
                view = new Android.Widget.FrameLayout(context);
            }
            else
            {
                view = (View)Activator.CreateInstance(type, context);
            }
            var id = (string)element.Attribute(AndroidNs + "id");
            if (id != null)
            {
                var idName = id.Substring(id.IndexOf('/') + 1);
                view.Id = GetId("id", idName);
            }
            var text = (string)element.Attribute(AndroidNs + "text");
            if (text != null && view is Android.Widget.TextView tv)
            {
                tv.Text = text.StartsWith("@string/") ? GetString(text.Substring(8)) : text;
            }
            var menu = (string)element.Attribute(AppNs + "menu");
            if (menu != null && view is Android.Support.Design.Widget.BottomNavigationView navigation)
            {
                navigation.InflateMenu(GetId("menu", menu.Substring(menu.IndexOf('/') + 1)));
            }
            var visibility = (string)element.Attribute(AndroidNs + "visibility");
            if (visibility == "gone")
            {
                view.Visibility = ViewStates.Gone;
            }
            else if (visibility == "invisible")
            {
                view.Visibility = ViewStates.Invisible;
            }
            if (view is ViewGroup group)
            {
                foreach (var child in element.Elements())
                {
                    if (child.Name.LocalName == "include")
                    {
                        var layout = (string)child.Attribute("layout");
                        var included = InflateLayout(context, GetId("layout", layout.Substring(layout.IndexOf('/') + 1)));
                        group.AddView(included, group.GenerateLayoutParams(Dimension(child, "layout_width"), Dimension(child, "layout_height")));
                        continue;
                    }
                    group.AddView(Build(context, child), group.GenerateLayoutParams(Dimension(child, "layout_width"), Dimension(child, "layout_height")));
                }
            }
            return view;
        }

        /// <summary>A layout size: match_parent, wrap_content, or a number of dp (pixels at the display's density).</summary>
        private static int Dimension(XElement element, string attribute)
        {
            var value = (string)element.Attribute(AndroidNs + attribute) ?? "wrap_content";
            if (value == "match_parent" || value == "fill_parent")
            {
                return ViewGroup.LayoutParams.MatchParent;
            }
            var number = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray());
            return number.Length == 0 ? ViewGroup.LayoutParams.WrapContent
                : (int)(double.Parse(number, System.Globalization.CultureInfo.InvariantCulture) * (value.EndsWith("dp") ? new Android.Util.DisplayMetrics().Density : 1));
        }

        /// <summary>Adds the items of a menu resource (res/menu) to the menu.</summary>
        public static void InflateMenu(int menuId, Android.Views.IMenu menu)
        {
            if (!TryGetName(menuId, out _, out var name))
            {
                throw new Resources.NotFoundException("Menu resource ID #0x" + menuId.ToString("x"));
            }
            var path = Path.Combine(ResRoot, "menu", name + ".xml");
            FillMenu(Document(path).Root, menu);
        }

        private static void FillMenu(XElement menuElement, Android.Views.IMenu menu)
        {
            int order = 0;
            foreach (var item in menuElement.Elements("item"))
            {
                var id = (string)item.Attribute(AndroidNs + "id");
                var title = (string)item.Attribute(AndroidNs + "title") ?? string.Empty;
                if (title.StartsWith("@string/"))
                {
                    title = GetString(title.Substring(8));
                }
                var added = menu.Add(0, id == null ? 0 : GetId("id", id.Substring(id.IndexOf('/') + 1)), order++, title) as Android.Support.V7.View.Menu.SimpleMenuItem;
                var icon = (string)item.Attribute(AndroidNs + "icon");
                if (added != null && icon != null)
                {
                    added.SetIcon(Android.App.Application.Context.Resources.GetDrawable(GetId("drawable", icon.Substring(icon.IndexOf('/') + 1))));
                }
                var actionLayout = (string)item.Attribute(AndroidNs + "actionLayout");
                if (added != null && actionLayout != null)
                {
                    added.ActionView = InflateLayout(Android.App.Application.Context, GetId("layout", actionLayout.Substring(actionLayout.IndexOf('/') + 1)));
                }
                var sub = item.Element("menu");
                if (added != null && sub != null)
                {
                    var subMenu = new Android.Support.V7.View.Menu.MenuBuilder(Android.App.Application.Context);
                    FillMenu(sub, subMenu);
                    added.SubMenu = subMenu;
                }
            }
        }

        private static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();

        /// <summary>
        /// The view class a layout element names, looked up in the loaded assemblies and, failing that, in every
        /// assembly they reference (a view library the app uses may not be loaded yet).
        /// </summary>
        private static Type FindViewType(string elementName)
        {
            lock (typeCache)
            {
                if (typeCache.TryGetValue(elementName, out var cached))
                {
                    return cached;
                }
                var candidates = elementName.Contains('.')
                    ? new[] { elementName }
                    : new[] { "Android.Widget." + elementName, "Android.Views." + elementName };
                bool Matches(Type t) => typeof(View).IsAssignableFrom(t) && !t.IsAbstract && candidates.Any(c => string.Equals(c, t.FullName, StringComparison.OrdinalIgnoreCase))
                    && t.GetConstructor(new[] { typeof(Context) }) != null;
                var loaded = AppDomain.CurrentDomain.GetAssemblies();
                var found = loaded.SelectMany(SafeTypes).FirstOrDefault(Matches);
                var seen = new HashSet<string>(loaded.Select(a => a.FullName));
                var pending = new Queue<System.Reflection.Assembly>(loaded);
                while (found == null && pending.Count > 0)
                {
                    foreach (var name in pending.Dequeue().GetReferencedAssemblies().Where(n => seen.Add(n.FullName)))
                    {
                        try
                        {
                            var asm = System.Reflection.Assembly.Load(name);
                            pending.Enqueue(asm);
                            found ??= SafeTypes(asm).FirstOrDefault(Matches);
                        }
                        catch (System.IO.IOException)
                        {
                        }
                    }
                }
                typeCache[elementName] = found;
                return found;
            }
        }

        private static Type[] SafeTypes(System.Reflection.Assembly asm)
        {
            try
            {
                return asm.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null).ToArray();
            }
        }
    }

    public enum Orientation
    {
        Portrait = 1,
        Landscape = 2,
    }

    public class Configuration : Java.Lang.Object
    {
        public Configuration()
        {
        }

        public Configuration(Configuration o)
        {
            Orientation = o.Orientation;
            Locale = o.Locale;
        }

        public Orientation Orientation { get; set; } = Orientation.Portrait;

        public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default;

        public void SetLocale(Java.Util.Locale loc)
        {
            Locale = loc;
        }
    }

    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(int[][] states, int[] colors)
        {
            DefaultColor = colors.Length > 0 ? colors[0] : 0;
        }

        public int DefaultColor { get; }
    }

    /// <summary>The app's resources, looked up by the ids in R.txt.</summary>
    public class Resources : Java.Lang.Object
    {
        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException()
            {
            }

            public NotFoundException(string message) : base(message)
            {
            }
        }

        private static readonly Configuration configuration = new Configuration();
        private static readonly Android.Util.DisplayMetrics metrics = new Android.Util.DisplayMetrics();

        public Configuration Configuration => configuration;

        public Android.Util.DisplayMetrics DisplayMetrics => metrics;

        public string GetString(int id) => ResourceTable.GetString(id);

        public string GetString(int id, params Java.Lang.Object[] formatArgs) => Java.Lang.String.Format(ResourceTable.GetString(id), formatArgs);

        /// <summary>0 when the app has no resource of that name and type.</summary>
        public int GetIdentifier(string name, string defType, string defPackage) => ResourceTable.GetId(defType, name ?? string.Empty);

        public bool GetBoolean(int id) => ResourceTable.GetBoolean(id);

        public Android.Graphics.Color GetColor(int id) => ResourceTable.GetColor(id);

        public Android.Graphics.Color GetColor(int id, Theme theme) => ResourceTable.GetColor(id);

        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Transparent);

        public void UpdateConfiguration(Configuration config, Android.Util.DisplayMetrics metrics)
        {
            configuration.Orientation = config.Orientation;
            configuration.Locale = config.Locale;
        }

        public class Theme : Java.Lang.Object
        {
        }
    }
}
