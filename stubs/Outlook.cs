// Stand-in for Outlook's interop assembly: Outlook and COM neither exist nor could run here.
// Only what OfficeAppLib uses; Outlook's real assembly replaces it on Windows.
using System;

namespace Microsoft.Office.Interop.Outlook
{
    public interface NameSpace { }
    public class NameSpaceClass : NameSpace { }
    public interface MailItem { }

    public class ApplicationClass
    {
        public NameSpace GetNamespace(string Type)
        {
            if (Type != "MAPI")
                throw new ArgumentException("Only MAPI is supported.", "Type");
            return new NameSpaceClass();
        }
    }
}
