/*
 * Carries three string totals, vDif, vDevTrib and vIBSMun, for XmlSerializer. The XmlType
 * attribute names the type gIBSMun, so that name is used for the XML type instead of the class
 * name.
 */
using System;
using System.Xml.Serialization;

            namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT
            {
                [Serializable()]
                [XmlType("gIBSMun")]
                public class gIBSMunTot
                {
                
                        [XmlElement("vDif")]
                        public string vDif { get; set; }

                                
                        [XmlElement("vDevTrib")]
                        public string vDevTrib { get; set; }

                                
                        [XmlElement("vIBSMun")]
                        public string vIBSMun { get; set; }

                                }
            }
