/*
 * Has the same layout as gMonoRet but uses Reten element names: qBCMonoReten, then adRemIBSReten
 * and vIBSMonoReten, then adRemCBSReten and vCBSMonoReten, all bound to same-named child elements.
 */
using System;
using System.Xml.Serialization;

            namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT
            {
                [Serializable()]
                [XmlType("gMonoReten")]
                public class gMonoReten
                {
                
                        /// <summary>
                        /// All five values stay as text. The class neither parses them nor checks
                        /// the v values against the quantity and adRem values.
                        /// </summary>
                        [XmlElement("qBCMonoReten")]
                        public string qBCMonoReten { get; set; }

                                
                        [XmlElement("adRemIBSReten")]
                        public string adRemIBSReten { get; set; }

                                
                        [XmlElement("vIBSMonoReten")]
                        public string vIBSMonoReten { get; set; }

                                
                        [XmlElement("adRemCBSReten")]
                        public string adRemCBSReten { get; set; }

                                
                        [XmlElement("vCBSMonoReten")]
                        public string vCBSMonoReten { get; set; }

                                }
            }
