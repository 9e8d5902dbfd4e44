/*
 * Maps the gCBS XML element for XmlSerializer: two text values, pCBS and vCBS, sit around three
 * nested groups of types gDif, gDevTrib and gRed. A nested group left null is left out when the
 * object is written.
 */
using System;
using System.Xml.Serialization;

            namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT
            {
                [Serializable()]
                [XmlType("gCBS")]
                public class gCBS
                {
                
                        /// <summary>
                        /// Values are kept as strings, so text from the XML passes through without
                        /// parsing or formatting.
                        /// </summary>
                        [XmlElement("pCBS")]
                        public string pCBS { get; set; }

                                
                    [XmlElement("gDif")]
                    public gDif gDif { get; set; }

                                
                    [XmlElement("gDevTrib")]
                    public gDevTrib gDevTrib { get; set; }

                                
                    [XmlElement("gRed")]
                    public gRed gRed { get; set; }

                                
                        [XmlElement("vCBS")]
                        public string vCBS { get; set; }

                                }
            }
