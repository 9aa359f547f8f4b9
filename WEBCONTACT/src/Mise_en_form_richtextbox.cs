/*
 * Applies editing and formatting commands to the current selection of a RichTextBox supplied by
 * the caller: undo/redo, alignment, bold/italic/underline toggles and clipboard actions. The style
 * of the selection can also be packed into an integer whose bits match FontStyle, and a font can
 * be rebuilt from such a sum. The HTML converter selects each character of the box in turn and
 * reads its font, style, color and alignment. It emits a tag whenever one of these differs from
 * the previous character. The converter moves the selection as it works, and the text it converts
 * is always the box's own Text.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Drawing; 
using System.Drawing.Text;
namespace WEBCONTACT 
{
    class Mise_en_form_richtextbox //Methodes de mise en forme de rtf_richtextbox
    {
        /// <summary>
        /// The constructor replaces this instance with the caller's box, so every method acts on
        /// that control.
        /// </summary>
        public RichTextBox rich_text = new RichTextBox();


        public Mise_en_form_richtextbox(RichTextBox rtb)
        {
            rich_text = rtb;

        }
        #region fonctions de mise en forme du texte
        public void Meth_Annuler()
        {
            rich_text.Undo();
        }
        public void Meth_Retablir()
        {
            rich_text.Redo();
        }
        public void Meth_Gauche()
        {
            rich_text.SelectionAlignment = HorizontalAlignment.Left;
        }
        public void Meth_Centrer()
        {
            rich_text.SelectionAlignment = HorizontalAlignment.Center;
        }
        public void Meth_Droite()
        {
            rich_text.SelectionAlignment = HorizontalAlignment.Right;
        }
        public void Meth_Gras()
        {
            // SelectionFont is null when the selection mixes several fonts; the method then
            // returns and changes nothing.
            if (rich_text.SelectionFont == null) return;
            FontStyle fs = rich_text.SelectionFont.Style;

            // Only the bold bit is flipped and the other styles are kept, e.g. Bold|Italic becomes
            // Italic.
            if (rich_text.SelectionFont.Bold == true)
                fs &= ~FontStyle.Bold;
            else
                fs |= FontStyle.Bold;

            // This Font constructor copies the family and size of the selection font and applies
            // the new style.
            rich_text.SelectionFont = new Font(rich_text.SelectionFont, fs);
        }
        public void Meth_Italique()
        {
            // Same toggle as Meth_Gras, applied to the italic bit.
            if (rich_text.SelectionFont == null) return;
            FontStyle fs = rich_text.SelectionFont.Style;

            if (rich_text.SelectionFont.Italic == true)
                fs &= ~FontStyle.Italic;
            else
                fs |= FontStyle.Italic;

            rich_text.SelectionFont = new Font(rich_text.SelectionFont, fs);
        }

        public void Meth_Souligner()
        {
            // Same toggle as Meth_Gras, applied to the underline bit.
            if (rich_text.SelectionFont == null) return;
            FontStyle fs = rich_text.SelectionFont.Style;

            if (rich_text.SelectionFont.Underline == true)
                fs &= ~FontStyle.Underline;
            else
                fs |= FontStyle.Underline;

            rich_text.SelectionFont = new Font(rich_text.SelectionFont, fs);
        }

        public void Meth_Couper()
        {
            // Cut runs only with a non-empty selection, and any exception is swallowed, so a
            // failure gives no feedback.
            try { if (rich_text.SelectionLength > 0) { rich_text.Cut(); } }
            catch { }
        }

        public void Meth_Copier()
        {
            try { if (rich_text.SelectionLength > 0) { rich_text.Copy(); } }
            catch { }
        }
        public void Meth_selectall()
        {
            try { rich_text.SelectAll(); }
            catch { }
        }
        public void Meth_Coller()
        {
            try { rich_text.Paste(); }
            catch { }
        }
        #endregion
        #region fonctions de mise en forme des boites à outils 
        public void RichTextBox_SelectionText_ChangedFontStyle(int ActualFontStyle, int ValueStyleChanged)
        {
            // The sum is cast straight to FontStyle, where 1, 2 and 4 are Bold, Italic and
            // Underline; e.g. 1 + 2 gives Bold|Italic.
            FontStyle fs = (FontStyle)(ActualFontStyle + ValueStyleChanged);
            rich_text.SelectionFont = new Font(rich_text.SelectionFont, fs);

        }


        public int RichTextBox_SelectionText_FontStyleValue()
        {
            // Builds the same bit values FontStyle uses, e.g. bold and underlined gives 1 + 4 = 5;
            // strikeout is not counted.
            int fsint = 0;

            Boolean b, i, u;
            b = rich_text.SelectionFont.Bold;
            i = rich_text.SelectionFont.Italic;
            u = rich_text.SelectionFont.Underline;
            if (b == true) fsint++;
            if (i == true) fsint += 2;
            if (u == true) fsint += 4;
            return fsint;
        }
/// <summary>
/// Produces "#RRGGBB" with two uppercase hex digits per channel, e.g. R=255, G=128, B=0 gives
/// "#FF8000"; alpha is dropped.
/// </summary>
string ColorToHTML(Color c)
        {
            string Str;

            Str = "#";
            Str = Str + c.R.ToString("X2");
            Str = Str + c.G.ToString("X2");
            Str = Str + c.B.ToString("X2");
            return Str;
    }

    string CharToHTML(char c)
    {
        // Escapes HTML specials and German umlauts as named entities. A space becomes &nbsp; so
        // runs of spaces survive in HTML. A newline becomes <br> followed by CRLF, and a tab
        // becomes two &nbsp;.
        switch (c)
        {
            case '&': 
                return "&amp;";
            case '"':
                return "&quot;";
            case '<':
                return "&lt;";
            case '>':
                return "&gt;";
            case 'Ä':
                return "&Auml;";
            case ' ':
                return "&nbsp;";
            case '\n':
                return "<br>\r\n";
            case '\t':
                return "&nbsp;&nbsp;";
            case 'ä':
                return "&auml;";
            case 'Ö':
                return "&Ouml;";
            case 'ö':
                return "&ouml;";
            case 'Ü':
                return "&Uuml;";
            case 'ü':
                return "&uuml;";
            default:
                return c.ToString();
        }
    }
        public string  rtfToHtmlConverter(string rtf_txt)
    {
        // Only the argument's length is checked, and an empty argument yields an empty string.
        if (rtf_txt.Length < 1) return string.Empty;
        // An empty selection at position 0 makes SelectionFont and SelectionAlignment report the
        // formatting at the start of the text.
        rich_text.Select(0, 0);
        Boolean b, i, u;    // b, i, u : Bold - Italic - UNderline
        string alignement, font, font_size;
        Color lastColor, actualColor;
        int index;
        if (rich_text.SelectionFont == null)
        {
            font = "Microsoft Sans Serif";
            font_size = "8";
            rich_text.SelectionFont = new Font(font, float.Parse(font_size), FontStyle.Regular); 
        }
        else
        {
            font = rich_text.SelectionFont.Name;
            font_size = rich_text.SelectionFont.Size.ToString();
        }
        b = rich_text.SelectionFont.Bold;
        i = rich_text.SelectionFont.Italic;
        u = rich_text.SelectionFont.Underline;
        alignement = rich_text.SelectionAlignment.ToString();
        string HTMLCode = "<div class=\"code\">";
        if (HTMLCode[HTMLCode.Length - 1] != '>')
        {
            HTMLCode += ">";
        }
        // The opening span and paragraph use the starting font and alignment; later changes close
        // and reopen them inside the loop.
        string currentTag = "<SPAN style=\"font-family:" + font + "; font-size:" + float.Parse(font_size) + "pt;\">";
        string pAlign = "<p align=\"" + rich_text.SelectionAlignment.ToString() + "\">";
        HTMLCode += pAlign;
        HTMLCode += currentTag;
        // Color.Empty never equals a real color, so the first character always opens a color span,
        // and index 0 skips the closing tag.
        lastColor = Color.Empty;
        for (index = 0; index < rich_text.Text.Length; index++)
        {
            // Selecting one character at a time lets every Selection* property describe exactly
            // that character.
            rich_text.Select(index, 1);
            actualColor = rich_text.SelectionColor;
            if (rich_text.SelectionFont.FontFamily.Name != font || rich_text.SelectionFont.Size != float.Parse(font_size))
            {
                HTMLCode += "</SPAN><SPAN style=\"font-family:" + rich_text.SelectionFont.FontFamily.Name + "; font-size:" + rich_text.SelectionFont.Size + "pt;\">";
            }
            // b holds the previous character's bold state, so a tag is written only on a
            // transition: <B> when bold starts, </B> when it ends.
            if (rich_text.SelectionFont.Bold != b)
            {
                if (!(rich_text.SelectionFont.Bold)) HTMLCode += "</B>";
                else HTMLCode += "<B>";
            }
            if (rich_text.SelectionFont.Italic != i)
            {
                if (!(rich_text.SelectionFont.Italic)) HTMLCode += "</I>";
                else HTMLCode += "<I>";
            }
            if (actualColor != lastColor)
            {
                if (index != 0) HTMLCode += "</span>";
                HTMLCode += "<span style=\"color:" + ColorToHTML(actualColor) + ";\">";
            }
            if (rich_text.SelectionFont.Underline != u)
            {
                if (!(rich_text.SelectionFont.Underline)) HTMLCode += "</U>";
                else HTMLCode += "<U>";
            }
            // A paragraph is split before the character where the alignment changed.
            if (rich_text.SelectionAlignment.ToString() != alignement)
            {
                // The alignment strings come from HorizontalAlignment names such as "Left" or
                // "Center".
                HTMLCode += "</p>" + "<p align=\"" + rich_text.SelectionAlignment.ToString() + "\">";
            }
            HTMLCode += CharToHTML(rich_text.Text.ToCharArray()[index]);

            // State is updated only after the character is written, so the next iteration compares
            // against this character.
            lastColor = actualColor;
            b = rich_text.SelectionFont.Bold;
            i = rich_text.SelectionFont.Italic;
            u = rich_text.SelectionFont.Underline;
            font_size = rich_text.SelectionFont.Size.ToString();
            alignement = rich_text.SelectionAlignment.ToString();
            font = rich_text.SelectionFont.Name;
        }
        // Style tags still open after the last character are closed here.
        if (b == true) HTMLCode += "</B>";
        if (i == true) HTMLCode += "</I>";
        if (u == true) HTMLCode += "</U>";
        // Closes the last color or font span, the paragraph and the outer div.
        HTMLCode += "</span></p></div>";
        return HTMLCode;
    }
        #endregion
}
}
