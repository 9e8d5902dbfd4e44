// Stand-in for the DANFE generator (Beltaro.Nfe.DanfeGenerator), the outside renderer of the printed representation of
// an NF-e, which can't be had. It renders a plain one-page PDF per invoice XML with the invoice's identifying data
// (access key, number/series, issue date, issuer, recipient, total, protocol) and the messages it is given, so that
// the invoice screens can show and download "the DANFE"; it does not draw the official layout, barcode or logo.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Beltaro.Nfe.DanfeGenerator
{
    public enum RenderReportFormat { PDF }

    /// <summary>Page orientation of the DANFE.</summary>
    public enum Formato { retrato, paisagem }

    /// <summary>What the DANFE is generated from: the invoice XML plus texts and images printed on it.</summary>
    public class DadosDanfe
    {
        public string Xml { get; set; }
        public string UrlAutorizacao { get; set; }
        public string UrlAutorizacaoChave { get; set; }
        public string UrlCancelamento { get; set; }
        public string RenderReportFormat { get; set; }
        public string ProtocoloEpec { get; set; }
        public byte[] LogoBinary { get; set; }
        public byte[] ImagemRodape { get; set; }
        public int Tipo { get; set; }
        public string Mensagem { get; set; }
        public string MensagemRodape { get; set; }
        public Formato Formato { get; set; }
        public bool GerarValoresItens { get; set; }
        public string impDestConsumidor { get; set; }
        public bool ImprimeInformacaoAdicionalProduto { get; set; }
    }

    public class NFeDanfe
    {
        /// <summary>The DANFE of one invoice as a PDF document.</summary>
        public byte[] GerarDanfeNF(DadosDanfe dados)
        {
            if (dados == null || string.IsNullOrWhiteSpace(dados.Xml))
                throw new ArgumentException("O XML da nota fiscal não foi informado.", "dados");
            var linhas = Linhas(dados.Xml);
            if (!string.IsNullOrWhiteSpace(dados.ProtocoloEpec)) linhas.Add("Protocolo EPEC: " + dados.ProtocoloEpec);
            if (!string.IsNullOrWhiteSpace(dados.UrlAutorizacaoChave)) linhas.Add("Consulta: " + dados.UrlAutorizacaoChave);
            if (!string.IsNullOrWhiteSpace(dados.Mensagem)) linhas.Add(dados.Mensagem);
            if (!string.IsNullOrWhiteSpace(dados.MensagemRodape)) linhas.Add(dados.MensagemRodape);
            return Pdf(new List<List<string>> { linhas }, dados.Formato == Formato.paisagem);
        }

        /// <summary>The DANFEs of the invoices, one page each, in one PDF document.</summary>
        public byte[] GerarDanfeNF(List<string> xmls)
        {
            if (xmls == null || xmls.Count == 0)
                throw new ArgumentException("Nenhum XML de nota fiscal foi informado.", "xmls");
            return Pdf(xmls.Select(Linhas).ToList(), false);
        }

        static List<string> Linhas(string xml)
        {
            var doc = XDocument.Parse(xml);
            Func<XElement, string, string> tag = (parent, name) =>
            {
                var e = parent == null ? null : parent.Descendants().FirstOrDefault(d => d.Name.LocalName == name);
                return e == null ? "" : e.Value;
            };
            Func<string, XElement> grupo = name => doc.Descendants().FirstOrDefault(d => d.Name.LocalName == name);
            var inf = grupo("infNFe");
            var chave = tag(grupo("protNFe"), "chNFe");
            if (chave == "" && inf != null && inf.Attribute("Id") != null) chave = inf.Attribute("Id").Value.Replace("NFe", "");
            var ide = grupo("ide");
            var emit = grupo("emit");
            var dest = grupo("dest");
            return new List<string>
            {
                "DANFE - Documento Auxiliar da Nota Fiscal Eletronica",
                "Chave de acesso: " + chave,
                "Numero: " + tag(ide, "nNF") + "  Serie: " + tag(ide, "serie") + "  Emissao: " + (tag(ide, "dhEmi") != "" ? tag(ide, "dhEmi") : tag(ide, "dEmi")),
                "Natureza da operacao: " + tag(ide, "natOp"),
                "Emitente: " + tag(emit, "xNome") + "  CNPJ/CPF: " + (tag(emit, "CNPJ") != "" ? tag(emit, "CNPJ") : tag(emit, "CPF")),
                "Destinatario: " + tag(dest, "xNome") + "  CNPJ/CPF: " + (tag(dest, "CNPJ") != "" ? tag(dest, "CNPJ") : tag(dest, "CPF")),
                "Valor total da nota: " + tag(grupo("ICMSTot"), "vNF"),
                "Protocolo de autorizacao: " + tag(grupo("protNFe"), "nProt") + " " + tag(grupo("protNFe"), "dhRecbto")
            };
        }

        /// <summary>A minimal PDF (Helvetica text, one page per line list).</summary>
        static byte[] Pdf(List<List<string>> paginas, bool paisagem)
        {
            int largura = paisagem ? 842 : 595, altura = paisagem ? 595 : 842;
            var objetos = new List<string>();
            var kids = new StringBuilder();
            objetos.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objetos.Add(null);
            objetos.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            foreach (var linhas in paginas)
            {
                var conteudo = new StringBuilder("BT /F1 10 Tf 40 " + (altura - 50) + " Td 14 TL\n");
                foreach (var linha in linhas)
                    conteudo.Append("(" + Escapa(linha) + ") '\n");
                conteudo.Append("ET");
                objetos.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(conteudo.ToString()) + " >>\nstream\n" + conteudo + "\nendstream");
                int idConteudo = objetos.Count;
                objetos.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + largura + " " + altura + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + idConteudo + " 0 R >>");
                kids.Append(objetos.Count + " 0 R ");
            }
            objetos[1] = "<< /Type /Pages /Kids [" + kids.ToString().Trim() + "] /Count " + paginas.Count + " >>";

            var encoding = Encoding.GetEncoding(1252);
            using (var stream = new MemoryStream())
            {
                Action<string> escreve = s => { var b = encoding.GetBytes(s); stream.Write(b, 0, b.Length); };
                escreve("%PDF-1.4\n");
                var offsets = new List<long>();
                for (int i = 0; i < objetos.Count; i++)
                {
                    offsets.Add(stream.Position);
                    escreve((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
                }
                long xref = stream.Position;
                escreve("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n");
                foreach (var offset in offsets)
                    escreve(offset.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
                escreve("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                return stream.ToArray();
            }
        }

        static string Escapa(string texto)
        {
            return (texto ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ");
        }
    }
}
