/*
 * Input filter that rejects a whole inserted span when any of its characters has Java Character
 * type SURROGATE (19) or OTHER_SYMBOL (28). Returning null accepts the input unchanged.
 */
using System;
using Android.Text;
using Java.Lang;

namespace RalmeLin.Droid
{
    public class EmojiExcludeFilter : Throwable, IInputFilter
    {
        private const int Surrogate = 19;
        private const int OtherSymbol = 28;

        public Java.Lang.ICharSequence FilterFormatted(Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            for (int i = start; i < end; i++)
            {
                int type = Character.GetType(source.CharAt(i));
                if (type == Surrogate || type == OtherSymbol)
                {
                    return new Java.Lang.String("");
                }
            }
            return null;
        }
    }
}
