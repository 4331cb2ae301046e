// Stand-in for the OpenHtmlToPdf library, which no package registry serves. It offers only the
// members that MainForm.RbPDFClick calls and hands the HTML on to the wkhtmltopdf program
// (Debian's package wkhtmltopdf) with the chosen page settings.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace OpenHtmlToPdf
{
    /// <summary>A paper size in millimetres.</summary>
    public class PaperSize
    {
        public static readonly PaperSize A4 = new PaperSize(210, 297);

        public PaperSize(double widthMm, double heightMm)
        {
            WidthMm = widthMm;
            HeightMm = heightMm;
        }

        public double WidthMm { get; private set; }
        public double HeightMm { get; private set; }
    }

    /// <summary>A length in millimetres, made by the Centimeters extension.</summary>
    public struct Length
    {
        public Length(double millimetres)
            : this()
        {
            Millimetres = millimetres;
        }

        public double Millimetres { get; private set; }
    }

    public static class LengthExtensions
    {
        public static Length Centimeters(this double value)
        {
            return new Length(value * 10);
        }
    }

    public static class Pdf
    {
        public static PdfDocument From(string html)
        {
            return new PdfDocument(html);
        }
    }

    /// <summary>The settings of one conversion; Content runs it.</summary>
    public class PdfDocument
    {
        readonly string html;
        PaperSize size = PaperSize.A4;
        bool outline = true;
        bool landscape;
        Length margins = new Length(10);

        internal PdfDocument(string html)
        {
            this.html = html;
        }

        public PdfDocument OfSize(PaperSize paperSize)
        {
            size = paperSize;
            return this;
        }

        public PdfDocument WithoutOutline()
        {
            outline = false;
            return this;
        }

        public PdfDocument Portrait()
        {
            landscape = false;
            return this;
        }

        public PdfDocument WithMargins(Length margin)
        {
            margins = margin;
            return this;
        }

        /// <summary>Returns the bytes of the PDF; throws when wkhtmltopdf fails.</summary>
        public byte[] Content()
        {
            string dir = Path.Combine(Path.GetTempPath(), "htmltopdf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string input = Path.Combine(dir, "in.html");
                string output = Path.Combine(dir, "out.pdf");
                File.WriteAllText(input, html);
                string m = margins.Millimetres.ToString(CultureInfo.InvariantCulture) + "mm";
                string args = string.Format(CultureInfo.InvariantCulture,
                    "--quiet --encoding utf-8 --page-width {0}mm --page-height {1}mm --orientation {2} {3} -T {4} -B {4} -L {4} -R {4} \"{5}\" \"{6}\"",
                    size.WidthMm, size.HeightMm, landscape ? "Landscape" : "Portrait", outline ? "--outline" : "--no-outline", m, input, output);
                // Starts wkhtmltopdf by name, so the program must be installed and on the PATH,
                // whereas the library carries its own copy of it.
                ProcessStartInfo psi = new ProcessStartInfo("wkhtmltopdf", args) { UseShellExecute = false, RedirectStandardError = true, CreateNoWindow = true };
                using (Process p = Process.Start(psi))
                {
                    string err = p.StandardError.ReadToEnd();
                    p.WaitForExit();
                    if (!File.Exists(output))
                        throw new InvalidOperationException("wkhtmltopdf failed: " + err);
                }
                return File.ReadAllBytes(output);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
