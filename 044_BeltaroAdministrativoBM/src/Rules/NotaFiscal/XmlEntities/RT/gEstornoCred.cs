/*
 * Maps the gEstornoCred element to two string properties, vIBSEstCred and vCBSEstCred, which
 * XmlSerializer fills from, and writes to, child elements of the same names.
 */
using System;
using System.Xml.Serialization;

            namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT
            {
                [Serializable()]
                [XmlType("gEstornoCred")]
                public class gEstornoCred
                {
                
                        [XmlElement("vIBSEstCred")]
                        public string vIBSEstCred { get; set; }

                                
                        [XmlElement("vCBSEstCred")]
                        public string vCBSEstCred { get; set; }

                                }
            }
