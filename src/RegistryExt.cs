/*
 * Registers the .byj extension in HKEY_CLASSES_ROOT: the extension key points at a ProgID key that
 * gets a description, the running executable's first icon as DefaultIcon, and two shell verbs
 * whose commands start this executable with the clicked file.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace BYOJeopardy_win
{
    class RegistryExt
    {
	public static void CreateRegEntries()
        {
            RegistryKey root = Registry.ClassesRoot;
            RegistryKey extKey = root.CreateSubKey(".byj");
            extKey.SetValue("", "NovaBlog.Post");
            RegistryKey progIdKey = root.CreateSubKey("NovaBlog.Post");
            progIdKey.SetValue("", "NovaBlog Article Post");
            RegistryKey iconKey = progIdKey.CreateSubKey("DefaultIcon");
            iconKey.SetValue("", Application.ExecutablePath + ",0");
            RegistryKey shellKey = progIdKey.CreateSubKey("shell");
            RegistryKey verbKey = shellKey.CreateSubKey("Open");
            verbKey.SetValue("", "&Open");
            // The shell replaces "%1" with the file's path; the quotes keep paths with spaces as
            // one argument.
            verbKey.CreateSubKey("Command").SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"");
            verbKey = shellKey.CreateSubKey("PostNow");
            verbKey.SetValue("", "&Post Article Now");
            verbKey.CreateSubKey("Command").SetValue("", "\"" + Application.ExecutablePath + "\" /postnow \"%1\"");
        }
    }
}
