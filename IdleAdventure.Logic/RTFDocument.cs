using System;
using System.Linq;
using System.Text;
using System.Drawing;

namespace IdleAdventure.Logic
{
    /// <summary>
    /// Implements a rich text format document model with one page and various visual formats.
    /// </summary>
    public class RTFDocument
    {
        private String RTFHeader = "{\\rtf1\\ansi\\ansicpg" + Encoding.Default.CodePage + "\\deff0\\deflang1033\\deflangfe2052";
        private String RTFGenerator = "{\\*\\generator renmelio.com;}";
        private RTFFontTable Fonts;

        /// <summary>
        /// Gets or sets the color table of this document.
        /// </summary>
        public RTFColorTable Colors { get; set; }
        /// <summary>
        /// Gets or sets the RTF content generate from the text.
        /// </summary>
        public String RTFContent { get; set; }
        /// <summary>
        /// Gets or sets the document's font size.
        /// </summary>
        public int FontSize { get; set; }

        /// <summary>
        /// Prepends the specified rich text format document.
        /// </summary>
        /// <param name="doc">The document to prepend.</param>
        public void Prepend(RTFDocument doc)
        {
            this.RTFContent = doc.RTFContent + this.RTFContent;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RTFDocument"/> class.
        /// </summary>
        public RTFDocument()
        {
            this.Colors = new RTFColorTable();
            this.Fonts = new RTFFontTable();
            this.RTFContent = "";
            this.FontSize = 18;
        }
        /// <summary>
        /// Appends the empty line.
        /// </summary>
        public void AppendLine()
        {
            this.AppendLine(String.Empty);
        }
        /// <summary>
        /// Appends the specified text.
        /// </summary>
        /// <param name="sText">The text to append.</param>
        public void Append(String sText)
        {
            this.AppendFormat(sText, Color.Black);
        }
        /// <summary>
        /// Replaces one or more format items in a specified string with the string representation of a specified object.
        /// </summary>
        /// <param name="sText">A composite format string.</param>
        /// <param name="args">An object array that contains zero or more objects to format.</param>
        public void AppendFormat(string sText, params  Object[] args)
        {
            AppendFormat(sText, Color.Black, args);
        }
        /// <summary>
        /// Replaces one or more format items in a specified string with the string representation of a specified object.
        /// </summary>
        /// <param name="sText">A composite format string.</param>
        /// <param name="cColor">Color of the text.</param>
        /// <param name="args">An object array that contains zero or more objects to format.</param>
        public void AppendFormat(string sText, Color cColor, params object[] args)
        {
            AppendText(string.Format(sText, args), this.FontSize, cColor, "宋体", false, false, false, false);
        }
        /// <summary>
        /// Appends the specified text line.
        /// </summary>
        /// <param name="sText">The text to append.</param>
        /// <param name="args">An object array that contains zero or more objects to format.</param>
        public void AppendLine(String sText, params object[] args)
        {
            this.AppendLine(sText, Color.Black, args);
        }
        /// <summary>
        /// Appends the specified text line.
        /// </summary>
        /// <param name="sText">The text to append.</param>
        /// <param name="cColor">Color of the text.</param>
        /// <param name="args">An object array that contains zero or more objects to format.</param>
        public void AppendLine(string sText, Color cColor, params object[] args)
        {
            AppendText(string.Format(sText, args), this.FontSize, cColor, "宋体", false, false, false, true);
        }
        /// <summary>
        /// Replaces one or more format items in a specified string with the string representation of a specified object.
        /// </summary>
        /// <param name="sText">A composite format string.</param>
        /// <param name="cColor">Color of the text.</param>
        /// <param name="bBlod">if set to <c>true</c> [b blod].</param>
        /// <param name="bItalic">if set to <c>true</c> [b italic].</param>
        /// <param name="bUnderLine">if set to <c>true</c> [b under line].</param>
        /// <param name="bNewLine">if set to <c>true</c> [b new line].</param>
        /// <param name="args">An object array that contains zero or more objects to format.</param>
        public void AppendFormat(string sText, Color cColor, bool bBlod, bool bItalic, bool bUnderLine, bool bNewLine, params object[] args)
        {
            AppendText(string.Format(sText, args), this.FontSize, cColor, "宋体", bBlod, bItalic, bUnderLine, bNewLine);
        }
        /// <summary>
        /// Appends the text.
        /// </summary>
        /// <param name="sText">The text.</param>
        /// <param name="iSize">Size of the font.</param>
        /// <param name="cColor">Color of the text.</param>
        /// <param name="sFont">The font.</param>
        /// <param name="bBlod">if set to <c>true</c> [b blod].</param>
        /// <param name="bItalic">if set to <c>true</c> [b italic].</param>
        /// <param name="bUnderLine">if set to <c>true</c> [b under line].</param>
        /// <param name="bNewLine">if set to <c>true</c> [b new line].</param>
        public void AppendText(String sText, int iSize, Color cColor, String sFont, bool bBlod, bool bItalic, bool bUnderLine, bool bNewLine)
        {
            if (!Colors.Contains(cColor))
            {
                Colors.Add(cColor);
            }

            if (!Fonts.Contains(sFont))
            {
                Fonts.Add(sFont);
            }
            String sRTFContent = RTFUtil.RTFEncodeString(sText);
            if (bBlod)
            {
                sRTFContent = "\\b " + sRTFContent + "\\b0";
            }
            if (bUnderLine)
            {
                sRTFContent = "\\ul " + sRTFContent + "\\ulnone";
            }
            if (bItalic)
            {
                sRTFContent = "\\i " + sRTFContent + "\\i0";
            }
            int iColorIndex = Colors.IndexOf(cColor);
            if (iColorIndex < 0) iColorIndex = 0;
            iColorIndex = iColorIndex + 1;

            int iFontIndex = Fonts.IndexOf(sFont);
            if (iFontIndex < 0) iFontIndex = 0;

            sRTFContent = "\\fs" + iSize.ToString() + " " + sRTFContent + "\\fs10";
            sRTFContent = "\\f" + iFontIndex.ToString() + " " + sRTFContent + "\\f0";
            sRTFContent = "\\cf" + iColorIndex.ToString() + " " + sRTFContent + "\\cf0";

            if (bNewLine)
            {
                sRTFContent = sRTFContent + "\\par";
            }

            this.RTFContent = this.RTFContent + sRTFContent;
        }

        /// <summary>
        /// Gets the RTF source.
        /// </summary>
        /// <value>The RTF source.</value>
        public String RTFSource
        {
            get
            {
                return this.RTFHeader + this.Fonts.RTFSource + this.Colors.RTFSource + this.RTFGenerator + "\\viewkind4" + this.RTFContent + "}";
            }
        }
    }
}
