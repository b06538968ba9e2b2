// Stand-in for Syncfusion.Pdf (a commercial library no registry serves): only what new_signbulk
// calls to learn whether a PDF already has signature fields. The PDF is read through iTextSharp.LGPLv2.Core.
using System;
using System.Collections.Generic;
using System.IO;
using iTextSharp.text.pdf;

namespace Syncfusion.Pdf
{
    public abstract class PdfField
    {
        public string Name { get; internal set; }
    }
}

namespace Syncfusion.Pdf.Parsing
{
    public class PdfLoadedField : PdfField { }

    public class PdfLoadedSignatureField : PdfLoadedField { }

    public class PdfLoadedForm
    {
        public List<PdfLoadedField> Fields { get; } = new List<PdfLoadedField>();
    }

    public class PdfLoadedDocument : IDisposable
    {
        readonly PdfReader reader;

        /// <summary>Reads the document; a damaged file throws. Form stays null without form fields.</summary>
        public PdfLoadedDocument(Stream stream)
        {
            reader = new PdfReader(stream, false);
            foreach (string name in reader.AcroFields.Fields.Keys)
            {
                if (Form == null) Form = new PdfLoadedForm();
                PdfLoadedField field = reader.AcroFields.GetFieldType(name) == AcroFields.FIELD_TYPE_SIGNATURE
                    ? new PdfLoadedSignatureField() : new PdfLoadedField();
                field.Name = name;
                Form.Fields.Add(field);
            }
        }

        public PdfLoadedForm Form { get; }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
