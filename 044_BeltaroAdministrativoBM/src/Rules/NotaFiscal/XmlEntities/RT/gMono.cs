/*
 * Maps the gMono element for XmlSerializer as six string properties in IBS/CBS pairs: first
 * vIBSMono and vCBSMono, then the Reten pair, then the Ret pair.
 */
using System;
using System.Xml.Serialization;

            namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT
            {
                [Serializable()]
                [XmlType("gMono")]
                public class gMono
                {
                
                        /// <summary>
                        /// Nothing here computes or cross-checks these values; they are carried as
                        /// text.
                        /// </summary>
                        [XmlElement("vIBSMono")]
                        public string vIBSMono { get; set; }

                                
                        [XmlElement("vCBSMono")]
                        public string vCBSMono { get; set; }

                                
                        /// <summary>
                        /// The Reten and Ret pairs bind to separate element names, so a value set
                        /// on one pair never appears under the other pair's elements.
                        /// </summary>
                        [XmlElement("vIBSMonoReten")]
                        public string vIBSMonoReten { get; set; }

                                
                        [XmlElement("vCBSMonoReten")]
                        public string vCBSMonoReten { get; set; }

                                
                        [XmlElement("vIBSMonoRet")]
                        public string vIBSMonoRet { get; set; }

                                
                        [XmlElement("vCBSMonoRet")]
                        public string vCBSMonoRet { get; set; }

                                }
            }
