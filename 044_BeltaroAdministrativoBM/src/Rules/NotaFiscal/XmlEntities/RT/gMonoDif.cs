/*
 * Maps the gMonoDif element as four strings that alternate between IBS and CBS: pDifIBS with
 * vIBSMonoDif, then pDifCBS with vCBSMonoDif.
 */
using System;
using System.Xml.Serialization;

            namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT
            {
                [Serializable()]
                [XmlType("gMonoDif")]
                public class gMonoDif
                {
                
                        /// <summary>
                        /// Text is kept as read, so any decimal format in the XML passes through
                        /// unchanged.
                        /// </summary>
                        [XmlElement("pDifIBS")]
                        public string pDifIBS { get; set; }

                                
                        [XmlElement("vIBSMonoDif")]
                        public string vIBSMonoDif { get; set; }

                                
                        [XmlElement("pDifCBS")]
                        public string pDifCBS { get; set; }

                                
                        [XmlElement("vCBSMonoDif")]
                        public string vCBSMonoDif { get; set; }

                                }
            }
