/*
 * Reads a nota fiscal XML string into entity objects exposed as properties and fills them all
 * once, in the constructor. The constructor loads the text into a private XmlDocument, then runs
 * the Montar methods in a fixed order; each reads its own part of that document and replaces the
 * objects it sets. Values are read two ways: through Xml.GetConteudoTag on the OuterXml of the
 * first element found by GetElementsByTagName, or by walking named child elements down from
 * doc.ChildNodes[1]. Most values stay strings. A few go through Convert.ToByte, ToInt32 or
 * ToInt64, which throw on text that is not a number or is out of range.
 */
using Beltaro.Administrativo.BM.Domains;
using Beltaro.Business.Common;
using System;
using System.Xml;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    /// <summary>
    /// The properties hold meaningful values only after the constructor has returned; no method
    /// reloads them later.
    /// </summary>
    public class XmlNFe
    {       
        /// <summary>
        /// Created by MontarChaveNfe and then completed by MontarIde.
        /// </summary>
        public ide Ide { get; set; }

        public emit Emissor { get; set; }

        public enderEmit enderEmit { get; set; }

        public dest Destinatario { get; set; }

        public enderDest enderDest { get; set; }

        public prod Produto { get; set; }

        private imposto imposto { get; set; }
        public ICMS Icms { get; set; }

        public total Total { get; set; }        

        /// <summary>
        /// Holds the fourteen ICMSTot values as raw text, set by MontarTotal.
        /// </summary>
        public ICMSTot iCMSTot { get; set; }

        public transp Transp { get; set; }

        public transporta transporta { get; set; } 
        
        public vol vol { get; set; }
        public fat fat { get; set; }
        private dup dup { get; set; }

        private InfAdic infAdic { get; set; }

        
        private IPI Ipi { get; set; }

        private IPITrib iPITrib { get; set; }

        /// <summary>
        /// Loaded once by the constructor and read by every Montar method; nothing in the class
        /// changes it after loading.
        /// </summary>
        private XmlDocument doc = new XmlDocument();

        /// <summary>
        /// LoadXml throws XmlException on malformed text before any property is set. A failure in
        /// any later step also escapes the constructor, so no half-filled instance is returned.
        /// </summary>
        public XmlNFe(string xml, string versao)
        {
            doc.LoadXml(xml);
            // MontarChaveNfe must run before MontarIde: it creates Ide and sets idNFe, and
            // MontarIde keeps that instance because it creates a new Ide only when Ide is null.
            MontarChaveNfe();
            MontarIde(versao);
            MontarEmissor();
            MontarDestinatario();
            MontarProduto();
            MontarTotal();
            MontarTransporte();
            MontarCobranca();
            MontarInformacaoAdicionais();
        }

        private void MontarChaveNfe()
        {
            Ide = new ide();
            // Takes the Id attribute of the first infNFe element, passing that element's outer XML
            // to Xml.GetConteudoAtributo. With no infNFe element, the [0] lookup returns null and
            // OuterXml throws NullReferenceException.
            Ide.idNFe = Xml.GetConteudoAtributo(doc.GetElementsByTagName("infNFe")[0].OuterXml, "Id");
        }

        private void MontarIde(string versao)
        {
            // Without this check, calling MontarIde before MontarChaveNfe would fail on a null
            // Ide.
            if (Ide == null)
                Ide = new ide();
            // Each field repeats GetElementsByTagName("ide")[0] and passes its outer XML, with a
            // tag name, to Xml.GetConteudoTag. Convert.ToByte throws FormatException for non-digit
            // text and OverflowException above 255, for example on 300.
            Ide.cUF = Convert.ToByte(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "cUF"));
            Ide.cNF = Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "cNF");
            Ide.natOp = Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "natOp");
            // indPag is read only when versao equals the XMLVersao2 or XMLVersao3 value of
            // LX_VERSAO_XML. For any other versao the tag is not looked up, and indPag keeps the
            // value a new ide gives it.
            if (versao == LX_VERSAO_XML.XMLVersao2.Value ||
                versao == LX_VERSAO_XML.XMLVersao3.Value)
            Ide.indPag = Convert.ToByte(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "indPag"));
            Ide.mod = Convert.ToByte(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "mod"));
            // serie is converted to Int32 and nNF to Int64, so nNF accepts numbers above the Int32
            // range, such as 3000000000.
            Ide.serie = Convert.ToInt32(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "serie"));
            Ide.nNF = Convert.ToInt64(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "nNF"));
            // The two date fields are copied as text, with no date parsing.
            Ide.dEmi = Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "dEmi");
            Ide.dSaiEnt = Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "dSaiEnt");
            Ide.tpNF = Convert.ToByte(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "tpNF"));
            Ide.cMunFG = Convert.ToInt32(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "cMunFG"));
            Ide.tpImp = Convert.ToByte(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "tpImp"));
            Ide.tpEmis = Convert.ToByte(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "tpEmis"));
            Ide.cDV = Convert.ToByte(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "cDV"));
            Ide.tpAmb = Convert.ToByte(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "tpAmb"));
            Ide.finNFe = Convert.ToByte(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "finNFe"));
            Ide.procEmi = Convert.ToByte(Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "procEmi"));
            Ide.verProc = Xml.GetConteudoTag(doc.GetElementsByTagName("ide")[0].OuterXml, "verProc");
        }

        private void MontarEmissor()
        {
            Emissor = new emit();
            // Both CNPJ and CPF are looked up and stored as Xml.GetConteudoTag returns them.
            Emissor.CNPJ = Xml.GetConteudoTag(doc.GetElementsByTagName("emit")[0].OuterXml, "CNPJ");
            Emissor.CPF = Xml.GetConteudoTag(doc.GetElementsByTagName("emit")[0].OuterXml, "CPF");
             // The address is read by walking doc.ChildNodes[1], NFe, infNFe, emit, enderEmit.
             // ChildNodes[1] is the document's second top-level node, and each string indexer
             // returns the first child element with that name. If any element on the path is
             // missing, xCpl and fone included, the code throws NullReferenceException.
             this.enderEmit = new enderEmit();
        string conteudosEmitente = Xml.GetConteudoTag(doc.GetElementsByTagName("emit")[0].OuterXml, "enderEmit");
        this.enderEmit.xLgr =doc.ChildNodes[1]["NFe"]["infNFe"]["emit"]["enderEmit"]["xLgr"].InnerText;
        this.enderEmit.nro =doc.ChildNodes[1]["NFe"]["infNFe"]["emit"]["enderEmit"]["nro"].InnerText;
        this.enderEmit.xBairro =doc.ChildNodes[1]["NFe"]["infNFe"]["emit"]["enderEmit"]["xBairro"].InnerText;
        this.enderEmit.xMun =doc.ChildNodes[1]["NFe"]["infNFe"]["emit"]["enderEmit"]["xMun"].InnerText;
        this.enderEmit.UF =doc.ChildNodes[1]["NFe"]["infNFe"]["emit"]["enderEmit"]["UF"].InnerText;
        this.enderEmit.CEP =doc.ChildNodes[1]["NFe"]["infNFe"]["emit"]["enderEmit"]["CEP"].InnerText;
        this.enderEmit.xPais =doc.ChildNodes[1]["NFe"]["infNFe"]["emit"]["enderEmit"]["xPais"].InnerText;
        this.enderEmit.xCpl =doc.ChildNodes[1]["NFe"]["infNFe"]["emit"]["enderEmit"]["xCpl"].InnerText;
        this.enderEmit.fone =doc.ChildNodes[1]["NFe"]["infNFe"]["emit"]["enderEmit"]["fone"].InnerText;
        // IE and CRT come from the first emit element. CRT goes through Convert.ToByte and throws
        // on non-numeric text.
        Emissor.IE = Xml.GetConteudoTag(doc.GetElementsByTagName("emit")[0].OuterXml, "IE");
        Emissor.CRT = Convert.ToByte(Xml.GetConteudoTag(doc.GetElementsByTagName("emit")[0].OuterXml, "CRT"));           
            }

        private void MontarDestinatario()
        {                       
            Destinatario = new dest();
            Destinatario.CNPJ = Xml.GetConteudoTag(doc.GetElementsByTagName("dest")[0].OuterXml, "CNPJ");
            Destinatario.xNome = Xml.GetConteudoTag(doc.GetElementsByTagName("dest")[0].OuterXml, "xNome");
            // As with the issuer, enderDest is walked from doc.ChildNodes[1] and every listed
            // element is required, while the dest fields come from the first dest element in the
            // document.
            this.enderDest = new enderDest();
        string conteudosDestinatario = Xml.GetConteudoTag(doc.GetElementsByTagName("dest")[0].OuterXml, "enderDest");        
        this.enderDest.xLgr =doc.ChildNodes[1]["NFe"]["infNFe"]["dest"]["enderDest"]["xLgr"].InnerText;
        this.enderDest.nro =doc.ChildNodes[1]["NFe"]["infNFe"]["dest"]["enderDest"]["nro"].InnerText;
        this.enderDest.xBairro =doc.ChildNodes[1]["NFe"]["infNFe"]["dest"]["enderDest"]["xBairro"].InnerText;
        this.enderDest.xMun =doc.ChildNodes[1]["NFe"]["infNFe"]["dest"]["enderDest"]["xMun"].InnerText;
        this.enderDest.UF =doc.ChildNodes[1]["NFe"]["infNFe"]["dest"]["enderDest"]["UF"].InnerText;
        this.enderDest.CEP =doc.ChildNodes[1]["NFe"]["infNFe"]["dest"]["enderDest"]["CEP"].InnerText;
        this.enderDest.xPais =doc.ChildNodes[1]["NFe"]["infNFe"]["dest"]["enderDest"]["xPais"].InnerText;
        this.enderDest.xCpl =doc.ChildNodes[1]["NFe"]["infNFe"]["dest"]["enderDest"]["xCpl"].InnerText;
        this.enderDest.fone =doc.ChildNodes[1]["NFe"]["infNFe"]["dest"]["enderDest"]["fone"].InnerText;

            Destinatario.IE = Xml.GetConteudoTag(doc.GetElementsByTagName("dest")[0].OuterXml, "IE");
            Destinatario.email = Xml.GetConteudoTag(doc.GetElementsByTagName("dest")[0].OuterXml, "email");
        }

                
        private void MontarProduto()
        {
             // Each pass over the det elements creates new prod, ICMS, IPI and IPITrib objects and
             // assigns them to the properties, so after the loop they hold what the last pass set.
             // With no det element the body never runs and they stay null.
             XmlNodeList detalhesProd=doc.GetElementsByTagName("det");
                    foreach (XmlNode det in detalhesProd)
                    {
                                                                           
            this.Produto = new prod();        
            this.Produto.cProd =doc.ChildNodes[1]["NFe"]["infNFe"]["det"]["prod"]["cProd"].InnerText;
            this.Produto.cEAN =doc.ChildNodes[1]["NFe"]["infNFe"]["det"]["prod"]["cEAN"].InnerText;
            this.Produto.xProd =doc.ChildNodes[1]["NFe"]["infNFe"]["det"]["prod"]["xProd"].InnerText;
            this.Produto.NCM =doc.ChildNodes[1]["NFe"]["infNFe"]["det"]["prod"]["NCM"].InnerText;
            // CFOP is the only product value converted, to Int32; the other product values stay as
            // text.
            this.Produto.CFOP = Convert.ToInt32(doc.ChildNodes[1]["NFe"]["infNFe"]["det"]["prod"]["CFOP"].InnerText);
            this.Produto.uCom =doc.ChildNodes[1]["NFe"]["infNFe"]["det"]["prod"]["uCom"].InnerText;
            this.Produto.vUnCom =doc.ChildNodes[1]["NFe"]["infNFe"]["det"]["prod"]["vUnCom"].InnerText;
            this.Produto.qCom =doc.ChildNodes[1]["NFe"]["infNFe"]["det"]["prod"]["qCom"].InnerText;
            this.Produto.cEAN =doc.ChildNodes[1]["NFe"]["infNFe"]["det"]["prod"]["cEAN"].InnerText;
           
            Icms = new ICMS();
            // GetElementsByTagName matches the exact name, so "ICMS" finds ICMS elements but not
            // ICMSTot; [0] is the first match in document order.
            Icms.orig = Convert.ToByte(Xml.GetConteudoTag(doc.GetElementsByTagName("ICMS")[0].OuterXml, "orig"));
            Icms.CST = Xml.GetConteudoTag(doc.GetElementsByTagName("ICMS")[0].OuterXml, "CST");
            Icms.modBC = Xml.GetConteudoTag(doc.GetElementsByTagName("ICMS")[0].OuterXml, "modBC");
            Icms.vBC = Xml.GetConteudoTag(doc.GetElementsByTagName("ICMS")[0].OuterXml, "vBC");
            Icms.pICMS = Xml.GetConteudoTag(doc.GetElementsByTagName("ICMS")[0].OuterXml, "pICMS");
            Icms.vICMS = Xml.GetConteudoTag(doc.GetElementsByTagName("ICMS")[0].OuterXml, "vICMS");

            Ipi = new IPI();
            Ipi.cEnq = Xml.GetConteudoTag(doc.GetElementsByTagName("IPI")[0].OuterXml, "cEnq");
            
            iPITrib = new IPITrib();
                      
            }
        }


        

        private void MontarTotal()
        {
            Total = new total();
            iCMSTot = new ICMSTot();
            // The values are copied as raw InnerText, so their decimal format stays as written.
            // Every one of these fourteen elements must exist under total/ICMSTot, or
            // NullReferenceException follows.
            iCMSTot.vBC = doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vBC"].InnerText;
            iCMSTot.vICMS =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vICMS"].InnerText;
            iCMSTot.vBCST =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vBCST"].InnerText;
            iCMSTot.vST =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vST"].InnerText;
            iCMSTot.vProd =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vProd"].InnerText;
            iCMSTot.vFrete =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vFrete"].InnerText;
            iCMSTot.vSeg =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vSeg"].InnerText;
            iCMSTot.vDesc =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vDesc"].InnerText;
            iCMSTot.vII =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vII"].InnerText;
            iCMSTot.vIPI =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vIPI"].InnerText;
            iCMSTot.vPIS =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vPIS"].InnerText;
            iCMSTot.vCOFINS =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vCOFINS"].InnerText;
            iCMSTot.vOutro =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vOutro"].InnerText;
            iCMSTot.vNF =doc.ChildNodes[1]["NFe"]["infNFe"]["total"]["ICMSTot"]["vNF"].InnerText;

        }

        private void MontarTransporte()
        {
            Transp = new transp();
            // modFrete is the only transport value that is converted; Convert.ToInt32 throws if
            // the text is not an integer.
            Transp.modFrete = Convert.ToInt32(Xml.GetConteudoTag(doc.GetElementsByTagName("transp")[0].OuterXml, "modFrete"));
             // transporta and vol must both be present under transp, with every listed child,
             // because each value is read by direct path.
             this.transporta = new  transporta();
                    this.transporta.CNPJ =doc.ChildNodes[1]["NFe"]["infNFe"]["transp"]["transporta"]["CNPJ"].InnerText;
                    this.transporta.xNome =doc.ChildNodes[1]["NFe"]["infNFe"]["transp"]["transporta"]["xNome"].InnerText;
                    this.transporta.IE =doc.ChildNodes[1]["NFe"]["infNFe"]["transp"]["transporta"]["IE"].InnerText;
                    this.transporta.xEnder =doc.ChildNodes[1]["NFe"]["infNFe"]["transp"]["transporta"]["xEnder"].InnerText;
                    this.transporta.xMun =doc.ChildNodes[1]["NFe"]["infNFe"]["transp"]["transporta"]["xMun"].InnerText;
                    this.transporta.UF =doc.ChildNodes[1]["NFe"]["infNFe"]["transp"]["transporta"]["UF"].InnerText;

            this.vol = new  vol();
                    this.vol.qVol =doc.ChildNodes[1]["NFe"]["infNFe"]["transp"]["vol"]["qVol"].InnerText;
                    this.vol.esp =doc.ChildNodes[1]["NFe"]["infNFe"]["transp"]["vol"]["esp"].InnerText;
        }

        private void MontarCobranca()
        {
            // Billing reads cobr/fat, then takes the dup values from the first dup child of cobr,
            // since the string indexer returns the first match. A document without cobr throws
            // NullReferenceException.
            this.fat = new fat();
                this.fat.nFat =doc.ChildNodes[1]["NFe"]["infNFe"]["cobr"]["fat"]["nFat"].InnerText;
                this.fat.vOrig =doc.ChildNodes[1]["NFe"]["infNFe"]["cobr"]["fat"]["vOrig"].InnerText;
                this.fat.vLiq =doc.ChildNodes[1]["NFe"]["infNFe"]["cobr"]["fat"]["vLiq"].InnerText;

            this.dup = new dup();
                    this.dup.nDup =doc.ChildNodes[1]["NFe"]["infNFe"]["cobr"]["dup"]["nDup"].InnerText;
                    this.dup.dVenc =doc.ChildNodes[1]["NFe"]["infNFe"]["cobr"]["dup"]["dVenc"].InnerText;
                    this.dup.vDup =doc.ChildNodes[1]["NFe"]["infNFe"]["cobr"]["dup"]["vDup"].InnerText;

        }

        private void MontarInformacaoAdicionais()
        {
            // Uses the first infAdic element in the document. If there is none, the [0] lookup
            // returns null and OuterXml throws.
            infAdic = new InfAdic();
            infAdic.infCpl = Xml.GetConteudoTag(doc.GetElementsByTagName("infAdic")[0].OuterXml, "infCpl");
        }

    }
}
