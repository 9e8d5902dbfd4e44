/*
 * Maps the gCredPresIBSZFM element for XmlSerializer as two text values, tpCredPresIBSZFM and
 * vCredPresIBSZFM, with no parsing or checks.
 */
using System;
using System.Xml.Serialization;

            namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT
            {
                [Serializable()]
                [XmlType("gCredPresIBSZFM")]
                public class gCredPresIBSZFM
                {
                
                        /// <summary>
                        /// A null value is omitted from written XML.
                        /// </summary>
                        [XmlElement("tpCredPresIBSZFM")]
                        public string tpCredPresIBSZFM { get; set; }

                                
                        [XmlElement("vCredPresIBSZFM")]
                        public string vCredPresIBSZFM { get; set; }

                                }
            }
