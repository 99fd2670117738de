// Stand-in for the client framework's helpers (Ice.Lib, Ice.Lib.Framework, Ice.Lib.Searches,
// Ice.Common): message boxes, the calling assembly's strings, placeholder images, search options and
// the exceptions the form catches.
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public static class EpiMessageBox
    {
        /// <summary>Null in the program, which always shows the real message box; only a test sets it
        /// to answer for the user (it gets the text and the caption).</summary>
        public static Func<string, string, DialogResult> TestAnswer { get; set; }

        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return TestAnswer != null ? TestAnswer(text, caption) : MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public static class EpiString
    {
        /// <summary>The string of that key in the calling assembly's Strings resource.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            Assembly caller = Assembly.GetCallingAssembly();
            return new ResourceManager(caller.GetName().Name + ".Strings", caller).GetString(key);
        }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    public class EpiTreeNode : TreeNode
    {
        public string NodeKey { get; set; }
    }

    public class UIException : Exception { }

    public class Win2WebArgs { }
}

namespace Ice.Lib
{
    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            Framework.EpiMessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public static class EpiUIImages
    {
        /// <summary>A blank placeholder: the framework's image library is not here.</summary>
        public static Image GetImage(string key)
        {
            return new Bitmap(16, 16);
        }
    }
}

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Ice.Lib.Searches
{
    public enum DataSetMode { MultiDataSet = 1 }

    public class SearchOptions
    {
        public DataSetMode DataSetMode { get; set; }
    }
}
