/*
 * Holds five string totals that XmlSerializer binds to same-named child elements. The XmlType
 * attribute gives this class the XML type name gCBS, the same name the gCBS class uses, but this
 * class has only values and no nested groups.
 */
using System;
using System.Xml.Serialization;

            namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT
            {
                [Serializable()]
                [XmlType("gCBS")]
                public class gCBSTot
                {
                
                        /// <summary>
                        /// Every property is a string, so nothing is numerically checked or rounded
                        /// on the way in or out.
                        /// </summary>
                        [XmlElement("vDif")]
                        public string vDif { get; set; }

                                
                        [XmlElement("vDevTrib")]
                        public string vDevTrib { get; set; }

                                
                        [XmlElement("vCBS")]
                        public string vCBS { get; set; }

                                
                        [XmlElement("vCredPres")]
                        public string vCredPres { get; set; }

                                
                        [XmlElement("vCredPresCondSus")]
                        public string vCredPresCondSus { get; set; }

                                }
            }
