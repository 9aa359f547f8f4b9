// Stand-in for Microsoft Word automation (the Microsoft.Office.Interop.Word interop assembly),
// which this machine lacks. Only the members the project calls. A document keeps the text typed
// into it through the application's Selection, and SaveAs writes that text, exactly as typed
// (line breaks included), to the given file as UTF-8 plain text. The file keeps the name the
// program gives it (.doc), but it is text, not a Word document.
using System;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public interface Application
    {
        Documents Documents { get; }
        Selection Selection { get; }
    }

    /// <summary>A Word instance: hidden, with its documents and the insertion point.</summary>
    public class ApplicationClass : Application
    {
        private readonly Selection selection = new Selection();
        private readonly Documents documents;

        public ApplicationClass()
        {
            documents = new Documents(selection);
        }

        public Documents Documents { get { return documents; } }
        public Selection Selection { get { return selection; } }
    }

    public class Documents
    {
        private readonly Selection selection;

        internal Documents(Selection selection)
        {
            this.selection = selection;
        }

        /// <summary>Adds a new empty document and puts the insertion point in it; the arguments are not used.</summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            DocumentClass d = new DocumentClass();
            selection.document = d;
            return d;
        }
    }

    /// <summary>The insertion point, at the end of the active document.</summary>
    public class Selection
    {
        internal DocumentClass document;

        public void TypeText(string Text)
        {
            if (document == null)
                throw new InvalidOperationException("No document is open.");
            document.text.Append(Text);
        }
    }

    public interface Document
    {
        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks);
    }

    public class DocumentClass : Document
    {
        internal readonly StringBuilder text = new StringBuilder();

        /// <summary>Writes the document's text to FileName; the other arguments change nothing in a text file.</summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            string path = FileName as string;
            if (string.IsNullOrEmpty(path))
                throw new ArgumentException("No file name for the document.");
            File.WriteAllText(path, text.ToString());
        }
    }
}
