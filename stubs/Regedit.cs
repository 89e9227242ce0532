// Stand-in for the vendor's registry helper, writing through Microsoft.Win32.Registry.
using Microsoft.Win32;

namespace DVDVideoSoft.Utils
{
    public static class Regedit
    {
        /// <summary>Writes a DWORD under the local machine, or under the current user when false.</summary>
        public static void WriteValue(bool localMachine, string key, string name, int value)
        {
            RegistryKey root = localMachine ? Registry.LocalMachine : Registry.CurrentUser;
            using (RegistryKey subKey = root.CreateSubKey(key))
                subKey.SetValue(name, value, RegistryValueKind.DWord);
        }
    }
}
