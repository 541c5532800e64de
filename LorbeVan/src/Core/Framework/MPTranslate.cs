/*
 * Wraps a ResourceManager to look up localized strings by id using the current thread's culture,
 * which SetLocalClutrue sets.
 */
namespace LorbeVan.Core.Framework
{
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Threading;

    public class MPTranslate
    {
        private ResourceManager _resManager;

        public static void SetLocalClutrue(string strClutrue)
        {
            if (string.IsNullOrEmpty(strClutrue))
            {
                strClutrue = "zh-CN";
            }
            CultureInfo cultureInfo = new CultureInfo(strClutrue);
            // Only CurrentCulture is changed, and GetTrans passes that culture explicitly, so
            // lookups follow it; other threads keep their own culture.
            Thread.CurrentThread.CurrentCulture = cultureInfo;
        }

        public MPTranslate(string basename, Assembly assembly = null)
        {
            InitResManager(basename, assembly);
        }

        public void InitResManager(string basename, Assembly assembly)
        {
            // Only the empty string selects the default base name; a null base name is passed
            // through unchanged.
            if (basename == "")
            {
                basename = "LorbeVan.Properties.Resource";
            }
            if (assembly == (Assembly)null)
            {
                assembly = Assembly.GetExecutingAssembly();
            }
            _resManager = new ResourceManager(basename, assembly);
        }

        public string GetTrans(string id)
        {
            string str = string.Empty;
            try
            {
                // A missing key yields null from ResourceManager; an exception, such as a missing
                // resource set, becomes id + " not found".
                return _resManager.GetString(id, Thread.CurrentThread.CurrentCulture);
            }
            catch
            {
                str = id + " not found";
            }
            return str;
        }
    }
}
