using System;
using System.IO;
using System.Xml;

/// <summary>
/// Collects named diagnostic values (site, versions, OS) and writes them as one XML document,
/// which the About page offers for download as VallanorDiagData.xml.
/// </summary>
public class DiagnosticBuilder
{
    private readonly StringWriter _text = new StringWriter();
    private readonly XmlWriter _writer;

    public DiagnosticBuilder()
    {
        _writer = XmlWriter.Create(_text, new XmlWriterSettings { Indent = true });
        _writer.WriteStartElement("VallanorDiagData");
    }

    public void AddField(string inName, object inValue)
    {
        _writer.WriteStartElement("Field");
        _writer.WriteAttributeString("Name", inName);
        _writer.WriteString(Convert.ToString(inValue));
        _writer.WriteEndElement();
    }

    /// <summary>
    /// Closes the document; the text is UTF-16, as the About page writes it.
    /// </summary>
    public string GetDiagnosticData()
    {
        _writer.WriteEndElement();
        _writer.Flush();
        return _text.ToString();
    }
}
