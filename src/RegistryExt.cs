using Microsoft.Win32;
using System.Windows.Forms;

namespace BYOJeopardy_win
{
    class RegistryExt
    {
	/// <summary>
	/// Registers the .byj extension under HKEY_CLASSES_ROOT with an icon and two shell verbs.
	/// Writing there usually needs administrator rights, and CreateSubKey throws if access is
	/// denied.
	/// </summary>
	public static void CreateRegEntries()
        {
            RegistryKey root = Registry.ClassesRoot;
            RegistryKey ext = root.CreateSubKey(".byj");
            ext.SetValue("", "NovaBlog.Post");
            RegistryKey ext2 = root.CreateSubKey("NovaBlog.Post");
            ext2.SetValue("", "NovaBlog Article Post");
            RegistryKey ext3 = ext2.CreateSubKey("DefaultIcon");
            ext3.SetValue("", Application.ExecutablePath + ",0");
            RegistryKey ext4 = ext2.CreateSubKey("shell");
            RegistryKey ext5 = ext4.CreateSubKey("Open");
            ext5.SetValue("", "&Open");
            // The shell replaces %1 with the opened file's path, and the quotes keep paths with
            // spaces in one argument.
            ext5.CreateSubKey("Command").SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"");
            ext5 = ext4.CreateSubKey("PostNow");
            ext5.SetValue("", "&Post Article Now");
            ext5.CreateSubKey("Command").SetValue("", "\"" + Application.ExecutablePath + "\" /postnow \"%1\"");
        }
    }
}
