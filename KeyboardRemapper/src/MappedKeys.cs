/*
 * Wraps a Windows Forms key code and turns it into a readable label. A static table, built once
 * and shared by all instances, holds labels keyed by the key's enum name alone or by that name
 * plus "|" and a keyboard layout name. ToString tries the layout entry for the current input
 * language first, then the plain entry, then the enum name. Implicit conversions let instances
 * stand in for Keys and int values.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Keyboard_Remapper
{
    public class MappedKeys
    {
        /// <summary>
        /// Set only by the constructor, so an instance never changes its key.
        /// </summary>
        private Keys mk_Key;
        /// <summary>
        /// Maps a key name, optionally suffixed with "|" and a layout name, to the label shown.
        /// </summary>
        private static Dictionary<string, string> mk_Mapping;
       
        public static implicit operator MappedKeys(Keys value)
        {
            return new MappedKeys(value);
        }
        /// <summary>
        /// The value must be non-null, since its field is read directly; the int conversion below
        /// relies on the same.
        /// </summary>
        public static implicit operator Keys(MappedKeys value)
        {
            return value.mk_Key;
        }
        public static implicit operator int(MappedKeys value)
        {
            return (int)value.mk_Key;
        }
        public static implicit operator MappedKeys(int value)
        {
            return new MappedKeys((Keys)value);
        }

        /// <summary>
        /// Every entry needs a distinct key because Dictionary.Add throws on a repeat; the layout
        /// suffix keeps the entries for the same Oem key apart.
        /// </summary>
        static MappedKeys()
        {
            mk_Mapping = new Dictionary<string, string>();
            //Keycode is the same in all languages
            mk_Mapping.Add(Keys.D0.ToString(),"0");
            mk_Mapping.Add(Keys.D1.ToString(),"1");
            mk_Mapping.Add(Keys.D2.ToString(),"2");
            mk_Mapping.Add(Keys.D3.ToString(),"3");
            mk_Mapping.Add(Keys.D4.ToString(),"4");
            mk_Mapping.Add(Keys.D5.ToString(),"5");
            mk_Mapping.Add(Keys.D6.ToString(),"6");
            mk_Mapping.Add(Keys.D7.ToString(),"7");
            mk_Mapping.Add(Keys.D8.ToString(),"8");
            mk_Mapping.Add(Keys.D9.ToString(),"9");

            mk_Mapping.Add(Keys.Back.ToString(), "Back");
            mk_Mapping.Add(Keys.Return.ToString(), "Enter");
            
            //Keycode depends on the Keyboard and the Language 
            //German
            mk_Mapping.Add(Keys.OemOpenBrackets.ToString() + "|German", "ß");
            mk_Mapping.Add(Keys.Oem1.ToString() + "|German", "Ü");
            mk_Mapping.Add(Keys.Oem5.ToString() + "|German", "Circumflex");
            mk_Mapping.Add(Keys.Oemplus.ToString() + "|German", "+");
            mk_Mapping.Add(Keys.OemQuestion.ToString() + "|German", "#");
            mk_Mapping.Add(Keys.Oem7.ToString() + "|German", "Ä");
            mk_Mapping.Add(Keys.Oemtilde.ToString() + "|German", "Ö");
            mk_Mapping.Add(Keys.OemMinus.ToString() + "|German", "-");
            mk_Mapping.Add(Keys.OemPeriod.ToString() + "|German", ".");
            mk_Mapping.Add(Keys.Oemcomma.ToString() + "|German", ",");
            mk_Mapping.Add(Keys.OemBackslash.ToString() + "|German", "<");
            mk_Mapping.Add(Keys.Oem6.ToString() + "|German", "´");
            
            //US English
            mk_Mapping.Add(Keys.Oemtilde.ToString() + "|US","`");
            mk_Mapping.Add(Keys.OemMinus.ToString() + "|US", "-");
            mk_Mapping.Add(Keys.OemOpenBrackets.ToString() + "|US","[");
            mk_Mapping.Add(Keys.Oem6.ToString() + "|US","]");
            mk_Mapping.Add(Keys.Oem1.ToString() + "|US",";");                        
            mk_Mapping.Add(Keys.Oem7.ToString() + "|US","'");
            mk_Mapping.Add(Keys.Oem5.ToString() + "|US","\\");
            mk_Mapping.Add(Keys.OemQuestion.ToString() + "|US","/");                        
            mk_Mapping.Add(Keys.OemPeriod.ToString() + "|US","."); 
            mk_Mapping.Add(Keys.Oemcomma.ToString() + "|US",",");
            mk_Mapping.Add(Keys.Oemplus.ToString() + "|US","=");                        
        }
        public MappedKeys(Keys ak_Key)
        {
            mk_Key = ak_Key;
        }

        /// <summary>
        /// On a layout named "US", Oem1 finds "Oem1|US" and gives ";"; D5 misses "D5|US" and falls
        /// back to "D5", giving "5"; A misses both and returns "A".
        /// </summary>
        public override string ToString()
        {            
            string ls_Value = string.Empty;            
            
            // The layout is read at each call, so one instance can give different labels after the
            // input language changes.
            if (mk_Mapping.TryGetValue(string.Format("{0}|{1}",mk_Key,InputLanguage.CurrentInputLanguage.LayoutName),out ls_Value))
            {
                return ls_Value;
            }
            else if (mk_Mapping.TryGetValue(mk_Key.ToString(), out ls_Value))
            {
                return ls_Value;
            }
            else
                return mk_Key.ToString();            
        }

        /// <summary>
        /// Returns false for null or any non-MappedKeys object, including a boxed Keys, since the
        /// as cast applies no user-defined conversions.
        /// </summary>
        public bool SameKey(object ak_Object)
        {
            MappedKeys lk_Key = ak_Object as MappedKeys;
            if (lk_Key != null)
            {
                if(lk_Key.mk_Key == mk_Key)
                    return true;
            }
            return false;
        }
    }
}
