// Stand-in for Microsoft Outlook automation (the Microsoft.Office.Interop.Outlook interop
// assembly), which this machine lacks. Only the members the project calls.
// The MAPI profile is a directory: $OUTLOOK_STANDIN_DIR when set, else Outlook/ in the user's
// Personal folder. Each folder is a directory: the profile's top-level folders (its stores) are
// its subdirectories, and subfolders are subdirectories. The profile always holds the store of a
// French Outlook, "Dossiers personnels" (the name the program looks for), with the default
// Contacts folder, "Contacts", inside it. The contacts of a folder are the lines of contacts.txt
// in its directory (UTF-8): a header line, then one line per saved contact with its fields in the
// order of the header, separated by tabs:
//   FullName BusinessAddressStreet BusinessAddressPostalCode BusinessAddressCity BusinessTelephoneNumber
//   Business2TelephoneNumber MobileTelephoneNumber BusinessFaxNumber Email1Address WebPage
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders
    {
        olFolderContacts = 10
    }

    public enum OlItemType
    {
        olContactItem = 2
    }

    /// <summary>An Outlook instance over the profile directory.</summary>
    public class ApplicationClass
    {
        private readonly NameSpace mapi = new NameSpace();

        /// <summary>The MAPI namespace, the only one there is.</summary>
        public NameSpace GetNamespace(string Type)
        {
            if (Type != "MAPI")
                throw new ArgumentException("Unknown namespace: " + Type);
            return mapi;
        }

        /// <summary>A new, unsaved contact, whose place is the default Contacts folder.</summary>
        public object CreateItem(OlItemType ItemType)
        {
            return new ContactItem(mapi.GetDefaultFolder(OlDefaultFolders.olFolderContacts));
        }
    }

    public class NameSpace
    {
        internal const string Store = "Dossiers personnels";
        internal const string Contacts = "Contacts";
        private readonly string root;

        internal NameSpace()
        {
            root = Environment.GetEnvironmentVariable("OUTLOOK_STANDIN_DIR");
            if (string.IsNullOrEmpty(root))
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Outlook");
            Directory.CreateDirectory(Path.Combine(Path.Combine(root, Store), Contacts));
        }

        /// <summary>The top-level folders: one per store.</summary>
        public Folders Folders { get { return new Folders(root); } }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            return new MAPIFolder(Path.Combine(Path.Combine(root, Store), Contacts));
        }
    }

    public class MAPIFolder
    {
        internal readonly string path;

        internal MAPIFolder(string path)
        {
            this.path = path;
        }

        public string Name { get { return Path.GetFileName(path); } }

        public Folders Folders { get { return new Folders(path); } }

        // There is no Outlook window to show the folder in.
        public void Display()
        {
        }

        // Replaces the contact line oldLine with newLine: appends when oldLine is null, removes when newLine is null.
        internal void Replace(string oldLine, string newLine)
        {
            string file = Path.Combine(path, "contacts.txt");
            List<string> lines = new List<string>();
            if (File.Exists(file))
                lines.AddRange(File.ReadAllLines(file));
            if (lines.Count == 0)
                lines.Add(ContactItem.Header);
            int i = oldLine == null ? -1 : lines.IndexOf(oldLine, 1);
            if (i >= 0)
                lines.RemoveAt(i);
            if (newLine != null)
                lines.Insert(i >= 0 ? i : lines.Count, newLine);
            File.WriteAllLines(file, lines.ToArray());
        }
    }

    /// <summary>The subfolders of a folder (or the stores of the profile), by name.</summary>
    public class Folders : IEnumerable
    {
        private readonly string path;

        internal Folders(string path)
        {
            this.path = path;
        }

        /// <summary>Creates the subfolder Name; Type is not used. A subfolder of that name must not exist yet.</summary>
        public MAPIFolder Add(string Name, object Type)
        {
            string dir = Path.Combine(path, Name);
            if (Directory.Exists(dir))
                throw new COMException("A folder named " + Name + " already exists.");
            Directory.CreateDirectory(dir);
            return new MAPIFolder(dir);
        }

        public MAPIFolder this[object Index]
        {
            get
            {
                string dir = Path.Combine(path, (string)Index);
                if (!Directory.Exists(dir))
                    throw new COMException("No folder named " + Index + ".");
                return new MAPIFolder(dir);
            }
        }

        public IEnumerator GetEnumerator()
        {
            string[] dirs = Directory.GetDirectories(path);
            Array.Sort(dirs, StringComparer.Ordinal);
            List<MAPIFolder> l = new List<MAPIFolder>();
            foreach (string d in dirs)
                l.Add(new MAPIFolder(d));
            return l.GetEnumerator();
        }
    }

    public class ContactItem
    {
        internal const string Header = "FullName\tBusinessAddressStreet\tBusinessAddressPostalCode\tBusinessAddressCity\tBusinessTelephoneNumber\t"
            + "Business2TelephoneNumber\tMobileTelephoneNumber\tBusinessFaxNumber\tEmail1Address\tWebPage";
        private MAPIFolder folder;
        // The line written by the last Save or Move, null while unsaved.
        private string saved;

        internal ContactItem(MAPIFolder folder)
        {
            this.folder = folder;
        }

        public string FullName { get; set; }
        public string BusinessAddressStreet { get; set; }
        public string BusinessAddressPostalCode { get; set; }
        public string BusinessAddressCity { get; set; }
        public string BusinessTelephoneNumber { get; set; }
        public string Business2TelephoneNumber { get; set; }
        public string MobileTelephoneNumber { get; set; }
        public string BusinessFaxNumber { get; set; }
        public string Email1Address { get; set; }
        public string WebPage { get; set; }

        /// <summary>Writes the contact into its folder, replacing what an earlier Save wrote.</summary>
        public void Save()
        {
            string line = Line();
            folder.Replace(saved, line);
            saved = line;
        }

        /// <summary>Takes the contact out of its folder and writes it into DestFldr; returns the moved contact.</summary>
        public object Move(MAPIFolder DestFldr)
        {
            if (saved != null)
                folder.Replace(saved, null);
            folder = DestFldr;
            saved = Line();
            folder.Replace(null, saved);
            return this;
        }

        // Tabs and line breaks inside a field become spaces, so each contact stays one line.
        private string Line()
        {
            string[] f = { FullName, BusinessAddressStreet, BusinessAddressPostalCode, BusinessAddressCity, BusinessTelephoneNumber,
                Business2TelephoneNumber, MobileTelephoneNumber, BusinessFaxNumber, Email1Address, WebPage };
            for (int i = 0; i < f.Length; i++)
                f[i] = (f[i] ?? "").Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
            return string.Join("\t", f);
        }
    }
}
