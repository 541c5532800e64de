/*
 * A process-wide chain of MPTranslate resource lookups; GetTrans asks each registered translator
 * in insertion order and returns the first real hit.
 */
namespace LorbeVan.Core.Framework
{
    using System.Collections.Generic;

    public static class MPGlobalTranslate
    {
        private static List<MPTranslate> _globalTrans = new List<MPTranslate>();

        public static void InitGlobalTranslationRes()
        {
            // The empty base name makes MPTranslate use the project's default resource set from
            // the executing assembly.
            _globalTrans.Add(new MPTranslate("", null));
        }

        public static void AddGlobalTranslationRes(MPTranslate translate)
        {
            if (translate == null) return;
            if (!_globalTrans.Contains(translate))
            {
                _globalTrans.Add(translate);
            }
        }

        public static string GetTrans(string id)
        {
            string str = id + " not found";
            foreach (MPTranslate translate in _globalTrans)
            {
                str = translate.GetTrans(id);
                if (str != null && str != (id + " not found"))
                {
                    return str;
                }
            }
            // With no hit this is the last translator's answer, which may be null; with an empty
            // list it is id + " not found".
            return str;
        }

        public static void SetLocalClutrue(string strClutrue)
        {
            MPTranslate.SetLocalClutrue(strClutrue);
        }
    }
}
