/*
 * Maps the gMonoRet element as five strings: one quantity, qBCMonoRet, then an adRem and a v value
 * for IBS, then the same pair for CBS.
 */
using System;
using System.Xml.Serialization;

            namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT
            {
                [Serializable()]
                [XmlType("gMonoRet")]
                public class gMonoRet
                {
                
                        /// <summary>
                        /// qBCMonoRet is held once for both pairs below. Nothing in the class links
                        /// it to them by calculation.
                        /// </summary>
                        [XmlElement("qBCMonoRet")]
                        public string qBCMonoRet { get; set; }

                                
                        [XmlElement("adRemIBSRet")]
                        public string adRemIBSRet { get; set; }

                                
                        [XmlElement("vIBSMonoRet")]
                        public string vIBSMonoRet { get; set; }

                                
                        [XmlElement("adRemCBSRet")]
                        public string adRemCBSRet { get; set; }

                                
                        [XmlElement("vCBSMonoRet")]
                        public string vCBSMonoRet { get; set; }

                                }
            }
