/*
 * Builds the NF-e "transp" element in namespace ns from a HeaderNF. modFrete is written first,
 * then each Transporte_LISTA entry is handled in order. Each entry may add a transporta element
 * from its carrier fields. It may also add a veicTransp element, built from plate data on the
 * header itself. It then adds one vol element per non-empty volume, with its lacres nested inside.
 * Every element is produced by filling an XmlEntities object and passing it to
 * Xml.SerializarEntidade, so the element layout comes from those entity classes.
 */
using Beltaro.Financeiro.BM.Contracts;
using Beltaro.Adm.Proxy;
using Beltaro.Adm.Configuracao.BM.Rules.ConsultaProduto;
using System;
using System.Linq;
using System.Xml.Linq;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using System.Data.Entity;
using Beltaro.Business.Common;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.ComponentModel.DataAnnotations;
using Beltaro.LinqExtensions;
using System.Data.Entity.Utilities;
using System.Data.SqlClient;
using Beltaro.Framework.BV;
using System.Data.Entity.Migrations;
using Beltaro.Tools;
using Beltaro.Operacional.BM.Contracts;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.Entrada;
using System.Data.Entity.SqlServer;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    public class transp
    {
        public static XElement Gettransp(HeaderNF nf, XNamespace ns)
        {
            
            XElement transp = new XElement(ns + "transp");
            // modFrete is always present: Indefinido is written as 0, any other modality as its
            // integer value.
            transp.Add(new XElement(ns + "modFrete", nf.ModalidadeFrete != TipoModalidadeFrete.Indefinido ? (int)nf.ModalidadeFrete : 0));

            // With a null or empty transport list the result holds only modFrete.
            if (nf.Transporte_LISTA != null && nf.Transporte_LISTA.Count() > 0)
            {
                foreach (var tran in nf.Transporte_LISTA)
                {
                    // These locals are reset for every entry, so an element built for one entry is
                    // never added again for the next.
                    XElement transporta = null;
                    XElement veicTransp = null;
                    XmlEntities.veicTransp veicTr = null;
                    XElement vol = null;

                    //Transportadora
                    if (!(tran.TransportadoraCnpjCpf.IsNullOrEmpty() &&
                        tran.TransportadoraInscEstadual.IsNullOrEmpty() &&
                        tran.TransportadoraRazaoSocialNomeCompleto.IsNullOrEmpty() &&
                        tran.TransportadoraEndLogradouro.IsNullOrEmpty() &&
                        tran.TransportadoraEndDescMunicipio.IsNullOrEmpty()) ||
                       !tran.TransportadoraEndSiglaUF.IsNullOrEmpty())
                    {
                        // Reached when at least one of the six carrier fields is non-empty, since
                        // the UF test only repeats what the all-empty check already covers. Empty
                        // fields become null. The document number is left-padded to 14 digits, so
                        // an 11-digit CPF "12345678901" becomes "00012345678901". UF is
                        // uppercased, for example "sp" to "SP".
                        XmlEntities.transporta transp1 = new XmlEntities.transporta()
                        {
                            CNPJ = !String.IsNullOrEmpty(tran.TransportadoraCnpjCpf) ? tran.TransportadoraCnpjCpf.PadLeft(14, '0') : null, // NÃO OBRIGATÓRIO
                            IE = !String.IsNullOrEmpty(tran.TransportadoraInscEstadual) ? tran.TransportadoraInscEstadual : null, // NÃO OBRIGATÓRIO
                            xNome = !String.IsNullOrEmpty(tran.TransportadoraRazaoSocialNomeCompleto) ? tran.TransportadoraRazaoSocialNomeCompleto : null, // NÃO OBRIGATÓRIO
                            xEnder = !String.IsNullOrEmpty(tran.TransportadoraEndLogradouro) ? tran.TransportadoraEndLogradouro : null, // NÃO OBRIGATÓRIO
                            xMun = !String.IsNullOrEmpty(tran.TransportadoraEndDescMunicipio) ? tran.TransportadoraEndDescMunicipio : null, // NÃO OBRIGATÓRIO
                            UF = !String.IsNullOrEmpty(tran.TransportadoraEndSiglaUF) ? tran.TransportadoraEndSiglaUF.ToUpper() : null // NÃO OBRIGATÓRIO
                        };

                        transporta = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.transporta), transp1);
                    }
                    // transporta stays null when every carrier field is empty, so no carrier
                    // element is written for that entry.
                    if (transporta != null)
                        transp.Add(transporta);

                    //Veículo de transporte
                    if (!String.IsNullOrEmpty(nf.PlacaVeiculo) && !String.IsNullOrEmpty(nf.UFPlacaVeiculo))
                    {
                        // Plate and UF come from the header nf, not from the entry, and both are
                        // required. Every entry therefore builds the same vehicle. The plate loses
                        // its hyphens and is uppercased, for example "abc-1234" becomes "ABC1234".
                        veicTr = new XmlEntities.veicTransp
                        {
                            placa = !string.IsNullOrEmpty(nf.PlacaVeiculo) ? nf.PlacaVeiculo.Replace("-", "").ToUpper() : null,// OBRIGATÓRIO
                            UF = !string.IsNullOrEmpty(nf.UFPlacaVeiculo) ? nf.UFPlacaVeiculo.ToUpper() : null,   // NÃO OBRIGATÓRIO
                        };

                        //RNTC
                        if (!string.IsNullOrEmpty(nf.RNTCTransportadora)) veicTr.RNTC = nf.RNTCTransportadora;
                    }

                    // veicTr is non-null only when the plate block above ran.
                    if (veicTr != null)
                        veicTransp = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.veicTransp), veicTr);
                    // The lookup by local name lets only the first entry's vehicle be added, so
                    // later entries never write a second veicTransp.
                    if (veicTransp != null && !transp.Elements().Any(e => e.Name.LocalName == "veicTransp"))
                        transp.Add(veicTransp);

                    //Volumes
                    if (tran.Volume_LISTA != null)
                    {
                        // Each volume is checked on its own, and volumes with no data are skipped
                        // without affecting the others.
                        foreach (var vlm in tran.Volume_LISTA)
                        {
                            if (!(vlm.QtdeVolume.IsNullOrEmpty() &&
                                  vlm.EspecieVolume.IsNullOrEmpty() &&
                                  vlm.MarcaVolume.IsNullOrEmpty() &&
                                  vlm.NumeroVolume.IsNullOrEmpty() &&
                                  vlm.PesoLiquido.IsNullOrEmpty()) ||
                                !vlm.PesoBruto.IsNullOrEmpty())
                            {


                                // Reached when any of the six volume fields is non-empty. Quantity
                                // goes through Util.FormataValor with 0 as the second argument,
                                // and both weights with 3. Text fields are copied as they are, or
                                // left null when empty.
                                Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.vol vol1 = new Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.vol()
                                {
                                    qVol = !vlm.QtdeVolume.IsNullOrEmpty() ? Beltaro.Business.Common.Util.FormataValor(vlm.QtdeVolume, 0) : null, // NÃO OBRIGATORIO
                                    esp = !vlm.EspecieVolume.IsNullOrEmpty() ? vlm.EspecieVolume : null, // NÃO OBRIGATORIO
                                    marca = !vlm.MarcaVolume.IsNullOrEmpty() ? vlm.MarcaVolume : null, // NÃO OBRIGATORIO
                                    nVol = !vlm.NumeroVolume.IsNullOrEmpty() ? vlm.NumeroVolume : null, // NÃO OBRIGATORIO
                                    pesoL = !vlm.PesoLiquido.IsNullOrEmpty() ? Beltaro.Business.Common.Util.FormataValor(vlm.PesoLiquido, 3) : null, // NÃO OBRIGATORIO
                                    pesoB = !vlm.PesoBruto.IsNullOrEmpty() ? Beltaro.Business.Common.Util.FormataValor(vlm.PesoBruto, 3) : null, // NÃO OBRIGATORIO
                                };
                                XElement vlac = null;
                                // The volume is serialized before its seals so that lacres
                                // elements can be appended as its children.
                                vol = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.vol), vol1);

                                //Lacres
                                if (vlm.VolumeLacre_LISTA != null)
                                {
                                    foreach (var vol2 in vlm.VolumeLacre_LISTA)
                                    {
                                        // Seals with an empty number are skipped, so a volume may
                                        // end up with fewer lacres than list items.
                                        if (!String.IsNullOrEmpty(vol2.NumeroLacre))
                                        {
                                            Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.lacres lac1 = new Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.lacres()
                                            {
                                                nLacre = vol2.NumeroLacre
                                            };

                                            vlac = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.lacres), lac1);
                                            // Each seal is appended after the volume's serialized
                                            // fields, keeping the list order.
                                            vol.Add(vlac);
                                        }
                                    }
                                }
                                // Volumes go straight under transp. With several entries the
                                // output interleaves each entry's transporta, at most one
                                // veicTransp, and that entry's vol elements.
                                transp.Add(vol);

                            }
                        }
                    }
                }

            }
            // Returned unattached, so the caller decides where it sits in the document.
            return transp;
        }

    }
}
