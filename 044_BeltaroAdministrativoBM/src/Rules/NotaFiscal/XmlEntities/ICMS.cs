namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// Imposto sobre a circulação de mercadorias e sobre prestações de serviços de transporte interestadual e intermunicipal e de comunicação
    /// </summary>
    [Serializable]
    [XmlType("ICMS")]
    public class ICMS
    {
        /// <summary>
        /// Origem da Mercadoria
        /// </summary>
        [XmlElement("orig")]
        public virtual byte orig { get; set; }

        /// <summary>
        /// Tributação do ICMS
        /// </summary>
        [XmlElement("CST")]
        public virtual string CST { get; set; }

        /// <summary>
        /// Modalidade de determinação da BC do ICMS
        ///	0-Margem Valor Agregado;
        ///	1-Pauta(Valor);
        ///	2-Preço Tabelado Máx.(valor);
        ///	3-Valor da operação;
        /// </summary>
        [XmlElement("modBC")]
        public virtual string modBC { get; set; }

        /// <summary>
        /// Modalidade de determinação da BC do ICMS ST
        ///	0-Preço tabelado ou máximo	sugerido;
        ///	1-Lista Negativa(valor);
        ///	2-Lista Positiva(valor);
        ///	3-Lista Neutra(valor);
        ///	4-Margem Valor Agregado(%);
        ///	5-Pauta(valor);
        /// </summary>
        [XmlElement("modBCST")]
        public virtual string modBCST { get; set; }

        /// <summary>
        /// Percentual da margem de valor Adicionado do ICMS ST
        /// </summary>
        [XmlElement("pMVAST")]
        public virtual string pMVAST { get; set; }

        /// <summary>
        /// Percentual da Redução de BC do ICMS
        /// </summary>
        [XmlElement("pRedBC")]
        public virtual string pRedBC { get; set; }

        /// <summary>
        /// Percentual da Redução de BC do ICMS ST
        /// </summary>
        [XmlElement("pRedBCST")]
        public virtual string pRedBCST { get; set; }

        /// <summary>
        /// Valor da BC do ICMS
        /// </summary>
        [XmlElement("vBC")]
        public virtual string vBC { get; set; }

        /// <summary>
        /// Valor da BC do ICMS ST
        /// </summary>
        [XmlElement("vBCST")]
        public virtual string vBCST { get; set; }

        /// <summary>
        /// Alíquota do imposto de ICMS
        /// </summary>
        [XmlElement("pICMS")]
        public virtual string pICMS { get; set; }

        /// <summary>
        /// Alíquota do imposto de ICMS ST
        /// </summary>
        [XmlElement("pICMSST")]
        public virtual string pICMSST { get; set; }

        /// <summary>
        /// Valor do ICMS referente a operação
        /// </summary>
        [XmlElement("vICMSOp")]
        public virtual string vICMSOp { get; set; }

        /// <summary>
        /// Percentual do diferimento
        /// </summary>
        [XmlElement("pDif")]
        public virtual string pDif { get; set; }

        /// <summary>
        /// Valor do ICMS diferido
        /// </summary>
        [XmlElement("vICMSDif")]
        public virtual string vICMSDif { get; set; }

        /// <summary>
        /// Valor do ICMS
        /// </summary>
        [XmlElement("vICMS")]
        public virtual string vICMS { get; set; }

        /// <summary>
        /// Valor do ICMS ST
        /// </summary>
        [XmlElement("vICMSST")]
        public virtual string vICMSST { get; set; }

        /// <summary>
        /// Valor da BC do ICMS ST Retido
        /// </summary>
        [XmlElement("vBCSTRet")]
        public virtual string vBCSTRet { get; set; }

        /// <summary>
        /// Alíquota suportada pelo Consumidor Final
        /// </summary>
        [XmlElement("pST")]
        public virtual string pST { get; set; }

        /// <summary>
        /// Valor do ICMS próprio do Substituto
        /// </summary>
        [XmlElement("vICMSSubstituto")]
        public virtual string vICMSSubstituto { get; set; }

        /// <summary>
        /// Valor do ICMS ST Retido
        /// </summary>
        [XmlElement("vICMSSTRet")]
        public virtual string vICMSSTRet { get; set; }

        /// <summary>
        /// Base de cálculo do FCP
        /// </summary>
        [XmlElement("vBCFCP")]
        public virtual string vBCFCP { get; set; }

        /// <summary>
        /// Percentual do FCP
        /// </summary>
        [XmlElement("pFCP")]
        public virtual string pFCP { get; set; }

        /// <summary>
        /// Valor do FCP
        /// </summary>
        [XmlElement("vFCP")]
        public virtual string vFCP { get; set; }

        /// <summary>
        /// Percentual do FCP diferido
        /// </summary>
        [XmlElement("pFCPDif")]
        public virtual string pFCPDif { get; set; }

        /// <summary>
        /// Valor do FCP diferido
        /// </summary>
        [XmlElement("vFCPDif")]
        public virtual string vFCPDif { get; set; }

        /// <summary>
        /// Valor do FCP efetivo
        /// </summary>
        [XmlElement("vFCPEfet")]
        public virtual string vFCPEfet { get; set; }

        /// <summary>
        /// Base de cálculo do FCP ST
        /// </summary>
        [XmlElement("vBCFCPST")]
        public virtual string vBCFCPST { get; set; }

        /// <summary>
        /// Percentual do Fundo de Combate à Pobreza (FCP) retido por substituição tributária 
        /// </summary>
        [XmlElement("pFCPST")]
        public virtual string pFCPST { get; set; }

        /// <summary>
        /// Valor do FCP ST
        /// </summary>
        [XmlElement("vFCPST")]
        public virtual string vFCPST { get; set; }

        /// <summary>
        /// Valor do ICMS desonerado
        /// </summary>
        [XmlElement("vICMSDeson")]
        public virtual string vICMSDeson { get; set; }

        /// <summary>
        /// Motivo da desoneração do ICMS
        /// </summary>
        [XmlElement("motDesICMS")]
        public virtual string motDesICMS { get; set; }

        /// <summary>
        /// Valor da Base de Cálculo do FCP retido anteriormente
        /// </summary>
        [XmlElement("vBCFCPSTRet")]
        public virtual string vBCFCPSTRet { get; set; }

        /// <summary>
        /// Percentual do FCP retido anteriormente por Substituição Tributária
        /// </summary>
        [XmlElement("pFCPSTRet")]
        public virtual string pFCPSTRet { get; set; }

        /// <summary>
        /// Valor do FCP retido anteriormente por Substituição Tributária
        /// </summary>
        [XmlElement("vFCPSTRet")]
        public virtual string vFCPSTRet { get; set; }

        /// <summary>
        /// Percentual da redução de BC efetiva ((CST=60)
        /// </summary>
        [XmlElement("pRedBCEfet")]
        public virtual string pRedBCEfet { get; set; }

        /// <summary>
        /// Valor da BC efetiva((CST=60)
        /// </summary>
        [XmlElement("vBCEfet")]
        public virtual string vBCEfet { get; set; }

        /// <summary>
        /// Alíquota do imposto efetiva ((CST=60)
        /// </summary>
        [XmlElement("pICMSEfet")]
        public virtual string pICMSEfet { get; set; }

        /// <summary>
        /// Valor do ICMS efetivo((CST=60)
        /// </summary>
        [XmlElement("vICMSEfet")]
        public virtual string vICMSEfet { get; set; }

        /// <summary>
        /// Indicador de deduz o valor do ICMS Desonerado do item na composição do [vPIS] e [vCOFINS]
        ///0 - Não deduz ICMS Desonerado do item do [vPIS] e [vCOFINS]
        ///1 – Deduz valor do ICMS Desonerado(vICMSDeson) do item na composição do [vPIS] e [vCOFINS]
        /// </summary>
        [XmlElement("indDeduzDeson")]
        public virtual string indDeduzDeson { get; set; }

    }

    /// <summary>
    /// Imposto sobre a circulação de mercadorias e sobre prestações de serviços de transporte interestadual e intermunicipal e de comunicação
    /// </summary>
    [Serializable]
    [XmlType("ICMS_10_90")]
    public class ICMS_Compl
    {
        /// <summary>
        /// Origem da Mercadoria
        /// </summary>
        [XmlElement("orig")]
        public virtual byte orig { get; set; }

        /// <summary>
        /// Tributação do ICMS
        /// </summary>
        [XmlElement("CST")]
        public virtual string CST { get; set; }

        /// <summary>
        /// Modalidade de determinação da BC do ICMS
        ///	0-Margem Valor Agregado;
        ///	1-Pauta(Valor);
        ///	2-Preço Tabelado Máx.(valor);
        ///	3-Valor da operação;
        ///	4-Valor da operação
        /// </summary>
        [XmlElement("modBC")]
        public virtual string modBC { get; set; }

        /// <summary>
        /// Valor da BC do ICMS
        /// </summary>
        [XmlElement("vBC")]
        public virtual string vBC { get; set; }

        /// <summary>
        /// Percentual da Redução de BC
        /// </summary>
        [XmlElement("pRedBC")]
        public virtual string pRedBC { get; set; }

        /// <summary>
        /// Alíquota do imposto
        /// </summary>
        [XmlElement("pICMS")]
        public virtual string pICMS { get; set; }

        /// <summary>
        /// Valor do ICMS
        /// </summary>
        [XmlElement("vICMS")]
        public virtual string vICMS { get; set; }

        /// <summary>
        /// Valor da Base de Cálculo do FCP
        /// </summary>
        [XmlElement("vBCFCP")]
        public virtual string vBCFCP { get; set; }

        /// <summary>
        /// Percentual do Fundo de Combate à Pobreza (FCP)
        /// </summary>
        [XmlElement("pFCP")]
        public virtual string pFCP { get; set; }

        /// <summary>
        /// Valor do Fundo de Combate à Pobreza (FCP)
        /// </summary>
        [XmlElement("vFCP")]
        public virtual string vFCP { get; set; }

        /// <summary>
        /// Modalidade de determinação da BC do ICMS ST
        ///	0-Preço tabelado ou máximo	sugerido;
        ///	1-Lista Negativa(valor);
        ///	2-Lista Positiva(valor);
        ///	3-Lista Neutra(valor);
        ///	4-Margem Valor Agregado(%);
        ///	5-Pauta(valor);
        /// </summary>
        [XmlElement("modBCST")]
        public virtual string modBCST { get; set; }

        /// <summary>
        /// Percentual da margem de valor Adicionado do ICMS ST
        /// </summary>
        [XmlElement("pMVAST")]
        public virtual string pMVAST { get; set; }

        /// <summary>
        /// Percentual da Redução de BC do ICMS ST
        /// </summary>
        [XmlElement("pRedBCST")]
        public virtual string pRedBCST { get; set; }

        /// <summary>
        /// Valor da BC do ICMS ST
        /// </summary>
        [XmlElement("vBCST")]
        public virtual string vBCST { get; set; }

        /// <summary>
        /// Alíquota do imposto do ICMS ST
        /// </summary>
        [XmlElement("pICMSST")]
        public virtual string pICMSST { get; set; }

        /// <summary>
        /// Valor do ICMS ST
        /// </summary>
        [XmlElement("vICMSST")]
        public virtual string vICMSST { get; set; }

        /// <summary>
        /// Percentual da BC operação própria
        /// </summary>
        [XmlElement("pBCOp")]
        public virtual string pBCOp { get; set; }

        /// <summary>
        /// UF para qual é devido o ICMS ST
        /// </summary>
        [XmlElement("UFST")]
        public virtual string UFST { get; set; }

        /// <summary>
        /// Valor da BC do Fundo de Combate à Pobreza (FCP) retido por substituição tributária
        /// </summary>
        [XmlElement("vBCFCPST")]
        public virtual string vBCFCPST { get; set; }

        /// <summary>
        /// Percentual do Fundo de Combate à Pobreza (FCP) retido por substituição tributária
        /// </summary>
        [XmlElement("pFCPST")]
        public virtual string pFCPST { get; set; }

        /// <summary>
        /// Valor do Fundo de Combate à Pobreza (FCP) retido por substituição tributária
        /// </summary>
        [XmlElement("vFCPST")]
        public virtual string vFCPST { get; set; }

        /// <summary>
        /// Valor do ICMS desonerado
        /// </summary>
        [XmlElement("vICMSDeson")]
        public virtual string vICMSDeson { get; set; }

        /// <summary>
        /// Motivo da desoneração do ICMS
        /// </summary>
        [XmlElement("motDesICMS")]
        public virtual string motDesICMS { get; set; }

        /// <summary>
        /// Indicador de deduz o valor do ICMS Desonerado do item na composição do [vPIS] e [vCOFINS]
        ///0 - Não deduz ICMS Desonerado do item do [vPIS] e [vCOFINS]
        ///1 – Deduz valor do ICMS Desonerado(vICMSDeson) do item na composição do [vPIS] e [vCOFINS]
        /// </summary>
        [XmlElement("indDeduzDeson")]
        public virtual string indDeduzDeson { get; set; }

    }

    /// <summary>
    /// Classe para serialização de node do tipo ICMS70
    /// </summary>
    [Serializable]
    [XmlType("ICMS70")]
    public class ICMS70
    {
        /// <summary>
        /// Origem da Mercadoria
        /// </summary>
        [XmlElement("orig")]
        public virtual byte orig { get; set; }

        /// <summary>
        /// Tributação do ICMS
        /// </summary>
        [XmlElement("CST")]
        public virtual string CST { get; set; }

        /// <summary>
        /// Modalidade de determinação da BC do ICMS
        ///	0-Margem Valor Agregado;
        ///	1-Pauta(Valor);
        ///	2-Preço Tabelado Máx.(valor);
        ///	3-Valor da operação;
        /// </summary>
        [XmlElement("modBC")]
        public virtual string modBC { get; set; }

        /// <summary>
        /// Percentual da redução da BC
        /// </summary>
        [XmlElement("pRedBC")]
        public virtual string pRedBC { get; set; }

        /// <summary>
        /// Valor da BC do ICMS
        /// </summary>
        [XmlElement("vBC")]
        public virtual string vBC { get; set; }

        /// <summary>
        /// Alíquota do imposto
        /// </summary>
        [XmlElement("pICMS")]
        public virtual string pICMS { get; set; }

        /// <summary>
        /// Valor do ICMS
        /// </summary>
        [XmlElement("vICMS")]
        public virtual string vICMS { get; set; }

        /// <summary>
        /// Valor da Base de Cálculo do FCP
        /// </summary>
        [XmlElement("vBCFCP")]
        public virtual string vBCFCP { get; set; }

        /// <summary>
        /// Percentual do Fundo de Combate à Pobreza (FCP)
        /// </summary>
        [XmlElement("pFCP")]
        public virtual string pFCP { get; set; }

        /// <summary>
        /// Valor do Fundo de Combate à Pobreza (FCP)
        /// </summary>
        [XmlElement("vFCP")]
        public virtual string vFCP { get; set; }

        /// <summary>
        /// Modalidade de determinação da BC do ICMS ST
        ///	0-Preço tabelado ou máximo	sugerido;
        ///	1-Lista Negativa(valor);
        ///	2-Lista Positiva(valor);
        ///	3-Lista Neutra(valor);
        ///	4-Margem Valor Agregado(%);
        ///	5-Pauta(valor);
        /// </summary>
        [XmlElement("modBCST")]
        public virtual string modBCST { get; set; }

        /// <summary>
        /// Percentual da margem de valor Adicionado do ICMS ST
        /// </summary>
        [XmlElement("pMVAST")]
        public virtual string pMVAST { get; set; }

        /// <summary>
        /// Percentual da Redução de BC do ICMS ST
        /// </summary>
        [XmlElement("pRedBCST")]
        public virtual string pRedBCST { get; set; }

        /// <summary>
        /// Valor da BC do ICMS ST
        /// </summary>
        [XmlElement("vBCST")]
        public virtual string vBCST { get; set; }

        /// <summary>
        /// Alíquota do imposto do ICMS ST
        /// </summary>
        [XmlElement("pICMSST")]
        public virtual string pICMSST { get; set; }

        /// <summary>
        /// Valor do ICMS ST
        /// </summary>
        [XmlElement("vICMSST")]
        public virtual string vICMSST { get; set; }

        /// <summary>
        /// Valor da BC do Fundo de Combate à Pobreza (FCP) retido por substituição tributária
        /// </summary>
        [XmlElement("vBCFCPST")]
        public virtual string vBCFCPST { get; set; }

        /// <summary>
        /// Percentual do Fundo de Combate à Pobreza (FCP) retido por substituição tributária
        /// </summary>
        [XmlElement("pFCPST")]
        public virtual string pFCPST { get; set; }

        /// <summary>
        /// Valor do Fundo de Combate à Pobreza (FCP) retido por substituição tributária
        /// </summary>
        [XmlElement("vFCPST")]
        public virtual string vFCPST { get; set; }

        /// <summary>
        /// Valor do ICMS desonerado
        /// </summary>
        [XmlElement("vICMSDeson")]
        public virtual string vICMSDeson { get; set; }

        /// <summary>
        /// Motivo da desoneração do ICMS
        /// </summary>
        [XmlElement("motDesICMS")]
        public virtual string motDesICMS { get; set; }

        /// <summary>
        /// Indicador de deduz o valor do ICMS Desonerado do item na composição do [vPIS] e [vCOFINS]
        ///0 - Não deduz ICMS Desonerado do item do [vPIS] e [vCOFINS]
        ///1 – Deduz valor do ICMS Desonerado(vICMSDeson) do item na composição do [vPIS] e [vCOFINS]
        /// </summary>
        [XmlElement("indDeduzDeson")]
        public virtual string indDeduzDeson { get; set; }

    }

    /// <summary>
    /// Classe para serialização de tags ICMSSN novas
    /// </summary>
    [Serializable]
    [XmlType("ICMSSN")]
    public class ICMSSN900
    {
        /// <summary>
        /// Origem da Mercadoria
        /// </summary>
        [XmlElement("orig")]
        public virtual byte orig { get; set; }

        /// <summary>
        /// Código de Situação da Operação – Simples Nacional.
        /// </summary>
        [XmlElement("CSOSN")]
        public virtual string CSOSN { get; set; }

        /// <summary>
        /// Modalidade de determinação da BC do ICMS
        ///	0-Margem Valor Agregado;
        ///	1-Pauta(Valor);
        ///	2-Preço Tabelado Máx.(valor);
        ///	3-Valor da operação;
        /// </summary>
        [XmlElement("modBC")]
        public virtual string modBC { get; set; }

        /// <summary>
        /// Valor da BC do ICMS
        /// </summary>
        [XmlElement("vBC")]
        public virtual string vBC { get; set; }

        /// <summary>
        /// Percentual da Redução de BC
        /// </summary>
        [XmlElement("pRedBC")]
        public virtual string pRedBC { get; set; }

        /// <summary>
        /// Alíquota do imposto
        /// </summary>
        [XmlElement("pICMS")]
        public virtual string pICMS { get; set; }

        /// <summary>
        /// Valor do ICMS
        /// </summary>
        [XmlElement("vICMS")]
        public virtual string vICMS { get; set; }

        /// <summary>
        /// Modalidade de determinação da BC do ICMS ST
        ///	0-Preço tabelado ou máximo	sugerido;
        ///	1-Lista Negativa(valor);
        ///	2-Lista Positiva(valor);
        ///	3-Lista Neutra(valor);
        ///	4-Margem Valor Agregado(%);
        ///	5-Pauta(valor);
        /// </summary>
        [XmlElement("modBCST")]
        public virtual string modBCST { get; set; }

        /// <summary>
        /// Percentual da margem de valor Adicionado do ICMS ST
        /// </summary>
        [XmlElement("pMVAST")]
        public virtual string pMVAST { get; set; }

        /// <summary>
        /// Percentual da Redução de BC do ICMS ST
        /// </summary>
        [XmlElement("pRedBCST")]
        public virtual string pRedBCST { get; set; }

        /// <summary>
        /// Valor da BC do ICMS ST
        /// </summary>
        [XmlElement("vBCST")]
        public virtual string vBCST { get; set; }

        /// <summary>
        /// Alíquota do imposto do ICMS ST
        /// </summary>
        [XmlElement("pICMSST")]
        public virtual string pICMSST { get; set; }

        /// <summary>
        /// Valor do ICMS ST
        /// </summary>
        [XmlElement("vICMSST")]
        public virtual string vICMSST { get; set; }

        /// <summary>
        /// Valor da BC do FCP retido por substituição tributária
        /// </summary>
        [XmlElement("vBCFCPST")]
        public virtual string vBCFCPST { get; set; }

        /// <summary>
        /// Percentual do FCP retido por substituição tributária
        /// </summary>
        [XmlElement("pFCPST")]
        public virtual string pFCPST { get; set; }

        /// <summary>
        /// Valor do FCP retido por substituição tributária
        /// </summary>
        [XmlElement("vFCPST")]
        public virtual string vFCPST { get; set; }

        /// <summary>
        /// Alíquota aplicável de cálculo do crédito (Simples Nacional).
        /// </summary>
        [XmlElement("pCredSN")]
        public virtual string pCredSN { get; set; }

        /// <summary>
        /// Valor crédito do ICMS que pode ser aproveitado nos termos do art. 23 da LC 123 (Simples Nacional).
        /// </summary>
        [XmlElement("vCredICMSSN")]
        public virtual string vCredICMSSN { get; set; }

    }

    /// <summary>
    /// Classe para serialização de tags ICMSSN novas
    /// </summary>
    [Serializable]
    [XmlType("ICMSSN")]
    public class ICMSSN500
    {
        /// <summary>
        /// Origem da Mercadoria
        /// </summary>
        [XmlElement("orig")]
        public virtual byte orig { get; set; }

        /// <summary>
        /// Código de Situação da Operação – Simples Nacional.
        /// </summary>
        [XmlElement("CSOSN")]
        public virtual string CSOSN { get; set; }

        /// <summary>
        /// Valor da BC do ICMS ST retido na UF remetente
        /// </summary>
        [XmlElement("vBCSTRet")]
        public virtual string vBCSTRet { get; set; }

        /// <summary>
        /// Alíquota suportada pelo Consumidor Final
        /// </summary>
        [XmlElement("pST")]
        public virtual string pST { get; set; }

        /// <summary>
        /// Valor do ICMS próprio do Substituto
        /// </summary>
        [XmlElement("vICMSSubstituto")]
        public virtual string vICMSSubstituto { get; set; }

        /// <summary>
        /// Valor do ICMS ST Retido
        /// </summary>
        [XmlElement("vICMSSTRet")]
        public virtual string vICMSSTRet { get; set; }

        /// <summary>
        /// Valor da BC do FCP retido por substituição tributária
        /// </summary>
        [XmlElement("vBCFCPSTRet")]
        public virtual string vBCFCPSTRet { get; set; }

        /// <summary>
        /// Percentual do FCP retido por substituição tributária
        /// </summary>
        [XmlElement("pFCPSTRet")]
        public virtual string pFCPSTRet { get; set; }

        /// <summary>
        /// Valor do FCP retido por substituição tributária
        /// </summary>
        [XmlElement("vFCPSTRet")]
        public virtual string vFCPSTRet { get; set; }

        /// <summary>
        /// Percentual da redução de BC efetiva ((CST=60)
        /// </summary>
        [XmlElement("pRedBCEfet")]
        public virtual string pRedBCEfet { get; set; }

        /// <summary>
        /// Valor da BC efetiva((CST=60)
        /// </summary>
        [XmlElement("vBCEfet")]
        public virtual string vBCEfet { get; set; }

        /// <summary>
        /// Alíquota do imposto efetiva ((CST=60)
        /// </summary>
        [XmlElement("pICMSEfet")]
        public virtual string pICMSEfet { get; set; }

        /// <summary>
        /// Valor do ICMS efetivo((CST=60)
        /// </summary>
        [XmlElement("vICMSEfet")]
        public virtual string vICMSEfet { get; set; }
    }

    /// <summary>
    /// Classe para serialização de tags ICMSSN novas
    /// </summary>
    [Serializable]
    [XmlType("ICMSSN")]
    public class ICMSSN202
    {
        /// <summary>
        /// Origem da Mercadoria
        /// </summary>
        [XmlElement("orig")]
        public virtual byte orig { get; set; }

        /// <summary>
        /// Código de Situação da Operação – Simples Nacional.
        /// </summary>
        [XmlElement("CSOSN")]
        public virtual string CSOSN { get; set; }

        /// <summary>
        /// Modalidade de determinação da BC do ICMS ST
        ///	0-Preço tabelado ou máximo	sugerido;
        ///	1-Lista Negativa(valor);
        ///	2-Lista Positiva(valor);
        ///	3-Lista Neutra(valor);
        ///	4-Margem Valor Agregado(%);
        ///	5-Pauta(valor);
        /// </summary>
        [XmlElement("modBCST")]
        public virtual string modBCST { get; set; }

        /// <summary>
        /// Percentual da margem de valor Adicionado do ICMS ST
        /// </summary>
        [XmlElement("pMVAST")]
        public virtual string pMVAST { get; set; }

        /// <summary>
        /// Percentual da Redução de BC do ICMS ST
        /// </summary>
        [XmlElement("pRedBCST")]
        public virtual string pRedBCST { get; set; }

        /// <summary>
        /// Valor da BC do ICMS ST
        /// </summary>
        [XmlElement("vBCST")]
        public virtual string vBCST { get; set; }

        /// <summary>
        /// Alíquota do imposto do ICMS ST
        /// </summary>
        [XmlElement("pICMSST")]
        public virtual string pICMSST { get; set; }

        /// <summary>
        /// Valor do ICMS ST
        /// </summary>
        [XmlElement("vICMSST")]
        public virtual string vICMSST { get; set; }

        /// <summary>
        /// Valor da BC do Fundo de Combate à Pobreza (FCP) retido por substituição tributária
        /// </summary>
        [XmlElement("vBCFCPST")]
        public virtual string vBCFCPST { get; set; }

        /// <summary>
        /// Percentual do Fundo de Combate à Pobreza (FCP) retido por substituição tributária
        /// </summary>
        [XmlElement("pFCPST")]
        public virtual string pFCPST { get; set; }

        /// <summary>
        /// Valor do Fundo de Combate à Pobreza (FCP) retido por substituição tributária
        /// </summary>
        [XmlElement("vFCPST")]
        public virtual string vFCPST { get; set; }

    }

    /// <summary>
    /// Classe para serialização de tags ICMSSN novas
    /// </summary>
    [Serializable]
    [XmlType("ICMSSN")]
    public class ICMSSN201
    {
        /// <summary>
        /// Origem da Mercadoria
        /// </summary>
        [XmlElement("orig")]
        public virtual byte orig { get; set; }

        /// <summary>
        /// Código de Situação da Operação – Simples Nacional.
        /// </summary>
        [XmlElement("CSOSN")]
        public virtual string CSOSN { get; set; }

        /// <summary>
        /// Modalidade de determinação da BC do ICMS ST
        ///	0-Preço tabelado ou máximo	sugerido;
        ///	1-Lista Negativa(valor);
        ///	2-Lista Positiva(valor);
        ///	3-Lista Neutra(valor);
        ///	4-Margem Valor Agregado(%);
        ///	5-Pauta(valor);
        /// </summary>
        [XmlElement("modBCST")]
        public virtual string modBCST { get; set; }

        /// <summary>
        /// Percentual da margem de valor Adicionado do ICMS ST
        /// </summary>
        [XmlElement("pMVAST")]
        public virtual string pMVAST { get; set; }

        /// <summary>
        /// Percentual da Redução de BC do ICMS ST
        /// </summary>
        [XmlElement("pRedBCST")]
        public virtual string pRedBCST { get; set; }

        /// <summary>
        /// Valor da BC do ICMS ST
        /// </summary>
        [XmlElement("vBCST")]
        public virtual string vBCST { get; set; }

        /// <summary>
        /// Alíquota do imposto do ICMS ST
        /// </summary>
        [XmlElement("pICMSST")]
        public virtual string pICMSST { get; set; }

        /// <summary>
        /// Valor do ICMS ST
        /// </summary>
        [XmlElement("vICMSST")]
        public virtual string vICMSST { get; set; }

        /// <summary>
        /// Valor da BC do Fundo de Combate à Pobreza (FCP) retido por substituição tributária
        /// </summary>
        [XmlElement("vBCFCPST")]
        public virtual string vBCFCPST { get; set; }

        /// <summary>
        /// Percentual do Fundo de Combate à Pobreza (FCP) retido por substituição tributária
        /// </summary>
        [XmlElement("pFCPST")]
        public virtual string pFCPST { get; set; }

        /// <summary>
        /// Valor do Fundo de Combate à Pobreza (FCP) retido por substituição tributária
        /// </summary>
        [XmlElement("vFCPST")]
        public virtual string vFCPST { get; set; }

        /// <summary>
        /// Alíquota aplicável de cálculo do crédito (Simples Nacional).
        /// </summary>
        [XmlElement("pCredSN")]
        public virtual string pCredSN { get; set; }

        /// <summary>
        /// Valor crédito do ICMS que pode ser aproveitado nos termos do art. 23 da LC 123 (Simples Nacional).
        /// </summary>
        [XmlElement("vCredICMSSN")]
        public virtual string vCredICMSSN { get; set; }

    }

    /// <summary>
    /// Classe para serialização de tags ICMSSN novas
    /// </summary>
    [Serializable]
    [XmlType("ICMSSN")]
    public class ICMSSN
    {
        /// <summary>
        /// Origem da Mercadoria
        /// </summary>
        [XmlElement("orig")]
        public virtual byte orig { get; set; }

        /// <summary>
        /// Código de Situação da Operação – Simples Nacional.
        /// </summary>
        [XmlElement("CSOSN")]
        public virtual string CSOSN { get; set; }

        /// <summary>
        /// Modalidade de determinação da BC do ICMS
        ///	0-Margem Valor Agregado;
        ///	1-Pauta(Valor);
        ///	2-Preço Tabelado Máx.(valor);
        ///	3-Valor da operação;
        /// </summary>
        [XmlElement("modBC")]
        public virtual string modBC { get; set; }

        /// <summary>
        /// Valor da BC do ICMS
        /// </summary>
        [XmlElement("vBC")]
        public virtual string vBC { get; set; }

        /// <summary>
        /// Percentual da Redução de BC
        /// </summary>
        [XmlElement("pRedBC")]
        public virtual string pRedBC { get; set; }

        /// <summary>
        /// Alíquota do imposto
        /// </summary>
        [XmlElement("pICMS")]
        public virtual string pICMS { get; set; }

        /// <summary>
        /// Valor do ICMS
        /// </summary>
        [XmlElement("vICMS")]
        public virtual string vICMS { get; set; }

        /// <summary>
        /// Modalidade de determinação da BC do ICMS ST
        ///	0-Preço tabelado ou máximo	sugerido;
        ///	1-Lista Negativa(valor);
        ///	2-Lista Positiva(valor);
        ///	3-Lista Neutra(valor);
        ///	4-Margem Valor Agregado(%);
        ///	5-Pauta(valor);
        /// </summary>
        [XmlElement("modBCST")]
        public virtual string modBCST { get; set; }

        /// <summary>
        /// Alíquota aplicável de cálculo do crédito (Simples Nacional).
        /// </summary>
        [XmlElement("pCredSN")]
        public virtual string pCredSN { get; set; }

        /// <summary>
        /// Valor crédito do ICMS que pode ser aproveitado nos termos do art. 23 da LC 123 (Simples Nacional).
        /// </summary>
        [XmlElement("vCredICMSSN")]
        public virtual string vCredICMSSN { get; set; }
    }
}
