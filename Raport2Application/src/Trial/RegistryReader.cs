/*
 * Stores a single integer counter as a named value under a fixed key in the current user's
 * registry hive, and offers reading, writing and deleting it.
 */
using Microsoft.Win32;

namespace Raport2_Application.Trial
{
    public class RegistryReader : IRegistryReader
    {
        #region Fields
        private const string path = @"Software\Microsoft\Windows";
        private const string value = @"ldc";

        #endregion

        #region Methods
        /// <summary>
        /// True when ReadCounter returns its int.MaxValue sentinel, which stands for a value that
        /// is not stored.
        /// </summary>
        public bool ValueNotExists
        {
            get
            {
                if (ReadCounter() == int.MaxValue)
                    return true;
                else return false;
            }
        }

        public int ReadCounter()
        {
            int result = int.MaxValue;
            // CreateSubKey opens the key and creates it if absent, so reads never meet a missing
            // key.
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(path))
            {
                // With no values in the key the sentinel stays. Otherwise an absent value yields
                // the int.MaxValue default, and text that does not parse leaves result at 0.
                if (rk.ValueCount > 0)
                {
                    string v = rk.GetValue(value, int.MaxValue).ToString();
                    int.TryParse(v, out result);
                }
                rk.Close();
            }
            return result;
        }

        public void SaveCounter(int counter)
        {
            using(RegistryKey rk = Registry.CurrentUser.CreateSubKey(path))
            {
                rk.SetValue(value, counter);
                rk.Close();
            }
        }

        public void Clean()
        {
            using(RegistryKey rk = Registry.CurrentUser.CreateSubKey(path))
            {
                // Passing false means deleting an absent value raises no error.
                rk.DeleteValue(value, false);
                rk.Close();
            }
        }
        #endregion
    }
}
