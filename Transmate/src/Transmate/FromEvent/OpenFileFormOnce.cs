/*
 * Keeps at most one live ChiForm per string key in a static dictionary shared by all callers.
 * CreateFormByKey returns the stored form, or builds one by reflection when the entry is missing
 * or disposed. GetFormByKey only looks a form up and reports a disposed one as null. AddForm never
 * replaces an existing entry, and DeleteForm removes the key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Transmate.FromEvent
{
    public class OpenFileFormOnce
    {
        static Dictionary<string, ChiForm> OneFormDic = new Dictionary<string, ChiForm>();
        static public ChiForm CreateFormByKey(Type t,string key,object[] args)
        {
            ChiForm nF = null;
            OneFormDic.TryGetValue(key, out nF);
            if (nF == null)
            {
                // If t does not derive from ChiForm, "as" gives null and null is stored, so the
                // next call tries to create the form again.
                nF = Activator.CreateInstance(t, args) as ChiForm;
                OneFormDic[key] = nF;
            }
            else
            {
                if (nF.IsDisposed)
                {
                    nF = Activator.CreateInstance(t, args) as ChiForm;
                    OneFormDic[key] = nF;
                }
            }
            return nF;
        }
        static public ChiForm GetFormByKey(string key)
        {
            ChiForm nF = null;
            OneFormDic.TryGetValue(key, out nF);
            // The disposed form stays in the dictionary, and only the returned value becomes null.
            if (nF != null && nF.IsDisposed)
            {
                nF = null;
            }
            return nF;
        }
        static public void DeleteForm(string key)
        {
            OneFormDic.Remove(key);
        }
        static public void AddForm(string key,ChiForm cf)
        {
            ChiForm nF = null;
            OneFormDic.TryGetValue(key, out nF);
            // An existing entry, even a disposed form, blocks the add, so call DeleteForm first to
            // replace it.
            if (nF == null)
            {
                OneFormDic[key] = cf;
            }
        }
    }
}
