/*
 * Carries three string totals, vDif, vDevTrib and vIBSUF, for XmlSerializer. The XmlType attribute
 * sets the XML type name to gIBSUF instead of the class name.
 */
using System;
using System.Xml.Serialization;

            namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT
            {
                [Serializable()]
                [XmlType("gIBSUF")]
                public class gIBSUFTot
                {
                
                        [XmlElement("vDif")]
                        public string vDif { get; set; }

                                
                        [XmlElement("vDevTrib")]
                        public string vDevTrib { get; set; }

                                
                        [XmlElement("vIBSUF")]
                        public string vIBSUF { get; set; }

                                }
            }
