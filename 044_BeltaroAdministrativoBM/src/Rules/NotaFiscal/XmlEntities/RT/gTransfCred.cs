/*
 * Maps the gTransfCred element to two string properties, vIBS and vCBS, which XmlSerializer reads
 * and writes as same-named child elements; a null one is left out.
 */
using System;
using System.Xml.Serialization;

            namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT
            {
                [Serializable()]
                [XmlType("gTransfCred")]
                public class gTransfCred
                {
                
                        [XmlElement("vIBS")]
                        public string vIBS { get; set; }

                                
                        [XmlElement("vCBS")]
                        public string vCBS { get; set; }

                                }
            }
