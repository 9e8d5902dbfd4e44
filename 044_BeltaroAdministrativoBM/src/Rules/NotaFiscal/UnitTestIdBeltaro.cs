/*
 * Reads one integer from the IdBeltaroTeste app setting and writes it into the ID_BELTARO field of
 * an outgoing note, an incoming note, a fiscal rule registration or a fiscal rule, and of the
 * records nested under them. Each public method reads and parses the setting itself, then walks
 * its object graph top-down and assigns the same value at every level it reaches. No state is kept
 * between calls, so the methods need no particular order. Most child lists and linked objects are
 * checked for null and skipped, so only branches present on the object are stamped.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Transactions;


namespace Beltaro.Administrativo.BM.Rules.NotaFiscal
{
    /// <summary>
    /// Stamps a configured test identifier onto fiscal entities and their child records. When the
    /// "IdBeltaroTeste" app setting is absent, every method returns its argument unchanged.
    /// Otherwise the argument is changed in place and the same instance is returned.
    /// </summary>
    public static class UnitTestIdBeltaro
    {
        /// <summary>
        /// Walks the outgoing note: the note, each item, each item's related-note links and their
        /// linked notes, referenced receipts, XML records, invoices with their installments, and
        /// packing lists with their items.
        /// </summary>
        public static LNF_NOTA_FISCAL_SAIDA IdBeltaroSaida(LNF_NOTA_FISCAL_SAIDA  nota, PedidoNF nf)
        {
            // Checks only that the key exists; the value is parsed below.
            if (ConfigurationSettings.AppSettings["IdBeltaroTeste"] != null)
            {
                // The string is parsed with Convert.ToInt32, so a setting of "42" stamps 42
                // everywhere. A non-numeric value throws FormatException and one outside the int
                // range throws OverflowException, both before any field is assigned.
                int IdBeltaroTeste = Convert.ToInt32(ConfigurationSettings.AppSettings["IdBeltaroTeste"].ToString());
                nota.ID_BELTARO = IdBeltaroTeste;
                // The item list is enumerated without a null check, so it must be non-null
                // whenever the setting exists.
                foreach(LNF_NOTA_FISCAL_ITEM_SAIDA detalhe  in nota.LNF_NOTA_FISCAL_ITEM_SAIDA_LISTA)
                {
                    detalhe.ID_BELTARO = IdBeltaroTeste;
                    // NFS_Relacionada_LISTA and NFS_LISTA hold the same element type and get
                    // identical handling. Each element is stamped, and so is the related note it
                    // points to when one is set.
                    if(detalhe.NFS_Relacionada_LISTA != null)
                    {
                        foreach(LNF_NOTA_FISCAL_ITEM_RELACIONADA itenDet in detalhe.NFS_Relacionada_LISTA)
                        {
                            itenDet.ID_BELTARO = IdBeltaroTeste;
                            if (itenDet.LNF_NOTA_FISCAL_RELACIONADA != null)
                            {
                                itenDet.LNF_NOTA_FISCAL_RELACIONADA.ID_BELTARO = IdBeltaroTeste;
                            }
                        }
                    }

                    // The second related-note list is handled the same way, with its own null
                    // checks on the list and on each linked note.
                    if(detalhe.NFS_LISTA != null)
                    {
                        foreach(LNF_NOTA_FISCAL_ITEM_RELACIONADA itenDet in detalhe.NFS_LISTA)
                        {
                            itenDet.ID_BELTARO = IdBeltaroTeste;

                            if(itenDet.LNF_NOTA_FISCAL_RELACIONADA != null)
                            {
                                itenDet.LNF_NOTA_FISCAL_RELACIONADA.ID_BELTARO = IdBeltaroTeste;
                            }
                        }
                    }
                }

                // Receipts referenced by the note are stamped directly; they have no children
                // here.
                if(nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA != null)
                {
                    foreach(LNF_NOTA_FISCAL_CUPOM_REFERENCIADO cupom in nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA)
                    {
                        cupom.ID_BELTARO = IdBeltaroTeste;
                    }
                }
                // XML records attached to the note get the same value.
                if (nota.LNF_NOTA_FISCAL_XML_LISTA != null)
                {
                    foreach (LNF_NOTA_FISCAL_XML xml in nota.LNF_NOTA_FISCAL_XML_LISTA)
                    {
                        xml.ID_BELTARO = IdBeltaroTeste;
                    }
                }
                // Whether this block runs depends on the PedidoNF argument's invoice list being
                // non-null, so nf must also be non-null when the setting exists.
                if (nf.PedidoNFFatura_LISTA != null)
                {
                    foreach (LNF_NOTA_FISCAL_SAIDA_FATURA fatura in nota.LNF_NOTA_FISCAL_SAIDA_FATURA_LISTA)
                    {
                        fatura.ID_BELTARO = IdBeltaroTeste;
                        // Installments are nested per invoice, so each invoice's list gets its own
                        // null check.
                        if (fatura.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA != null)
                        {
                            foreach (LNF_NOTA_FISCAL_SAIDA_PARCELA parcela in fatura.LNF_NOTA_FISCAL_SAIDA_PARCELA_LISTA)
                            {
                                parcela.ID_BELTARO = IdBeltaroTeste;
                            }
                        }
                    }
                }
                // Packing lists are gated the same way by the PedidoNF argument, this time on its
                // packing-list collection.
                if (nf.PedidoNFRomaneio_LISTA != null)
                {
                    foreach (LNF_NOTA_FISCAL_SAIDA_ROMANEIO romaneio in nota.LNF_NOTA_FISCAL_SAIDA_ROMANEIO_LISTA)
                    {
                        romaneio.ID_BELTARO = IdBeltaroTeste;
                        // Packing-list items are nested under each packing list and are stamped
                        // only when that inner list is present.
                        if (romaneio.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA != null)
                        {
                            foreach (LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO romaneioItem in romaneio.LNF_NOTA_FISCAL_ITEM_SAIDA_ROMANEIO_LISTA)
                            {
                                romaneioItem.ID_BELTARO = IdBeltaroTeste;
                            }
                        }
                    }
                }
            }
            // The same reference that was passed in comes back, whether or not anything was
            // changed.
            return nota;
        }
        /// <summary>
        /// Incoming counterpart of IdBeltaroSaida. It also stamps each item's taxes and the object
        /// held in each tax's LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA.
        /// </summary>
        public static LNF_NOTA_FISCAL_ENTRADA IdBeltaroEntrada(LNF_NOTA_FISCAL_ENTRADA nota, PedidoNF nf)
        {
            // This mirrors the outgoing method's gate, and parsing fails the same way on a bad
            // value.
            if (ConfigurationSettings.AppSettings["IdBeltaroTeste"] != null)
            {
                int IdBeltaroTeste = Convert.ToInt32(ConfigurationSettings.AppSettings["IdBeltaroTeste"].ToString());

                nota.ID_BELTARO = IdBeltaroTeste;

                // The item list is enumerated without a null check, so the incoming note must
                // carry a non-null item list.
                foreach (LNF_NOTA_FISCAL_ITEM_ENTRADA detalhe in nota.LNF_NOTA_FISCAL_ITEM_ENTRADA_LISTA)
                {
                    detalhe.ID_BELTARO = IdBeltaroTeste;
                    // Related-note links on NFE_Relacionada_LISTA and NFE_LISTA are stamped
                    // together with the note each one points to.
                    if (detalhe.NFE_Relacionada_LISTA != null)
                    {
                        foreach (LNF_NOTA_FISCAL_ITEM_RELACIONADA itenDet in detalhe.NFE_Relacionada_LISTA)
                        {
                            itenDet.ID_BELTARO = IdBeltaroTeste;

                            if (itenDet.LNF_NOTA_FISCAL_RELACIONADA != null)
                            {
                                itenDet.LNF_NOTA_FISCAL_RELACIONADA.ID_BELTARO = IdBeltaroTeste;
                            }
                        }
                    }

                    if (detalhe.NFE_LISTA != null)
                    {
                        foreach (LNF_NOTA_FISCAL_ITEM_RELACIONADA itenDet in detalhe.NFE_LISTA)
                        {
                            itenDet.ID_BELTARO = IdBeltaroTeste;
                            if (itenDet.LNF_NOTA_FISCAL_RELACIONADA != null)
                            {
                                itenDet.LNF_NOTA_FISCAL_RELACIONADA.ID_BELTARO = IdBeltaroTeste;
                            }
                        }
                    }

                    // Taxes are walked per item. For each tax, the value held in
                    // LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA is assigned directly as one
                    // object, not enumerated.
                    if (detalhe.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA != null)
                    {
                        foreach (LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO imposto in detalhe.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_LISTA)
                        {
                            imposto.ID_BELTARO = IdBeltaroTeste;

                            if(imposto.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA != null)
                            {
                                imposto.LNF_NOTA_FISCAL_ITEM_ENTRADA_IMPOSTO_ORIG_LISTA.ID_BELTARO = IdBeltaroTeste;
                            }
                        }
                    }
                }

                // Referenced receipts and XML records are treated exactly as on the outgoing side.
                if (nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA != null)
                {
                    foreach (LNF_NOTA_FISCAL_CUPOM_REFERENCIADO cupom in nota.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO_LISTA)
                    {
                        cupom.ID_BELTARO = IdBeltaroTeste;
                    }
                }
                if (nota.LNF_NOTA_FISCAL_XML_LISTA != null)
                {
                    foreach (LNF_NOTA_FISCAL_XML xml in nota.LNF_NOTA_FISCAL_XML_LISTA)
                    {
                        xml.ID_BELTARO = IdBeltaroTeste;
                    }
                }
                // Invoices and their installments run only when the PedidoNF argument has an
                // invoice list.
                if (nf.PedidoNFFatura_LISTA != null)
                {
                    foreach (LNF_NOTA_FISCAL_ENTRADA_FATURA fatura in nota.LNF_NOTA_FISCAL_ENTRADA_FATURA_LISTA)
                    {
                        fatura.ID_BELTARO = IdBeltaroTeste;
                        if (fatura.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA != null)
                        {
                            foreach (LNF_NOTA_FISCAL_ENTRADA_PARCELA parcela in fatura.LNF_NOTA_FISCAL_ENTRADA_PARCELA_LISTA)
                            {
                                parcela.ID_BELTARO = IdBeltaroTeste;
                            }
                        }
                    }
                }
                // Packing lists and their items run only when the PedidoNF argument has a
                // packing-list collection.
                if (nf.PedidoNFRomaneio_LISTA != null)
                {
                    foreach (LNF_NOTA_FISCAL_ENTRADA_ROMANEIO romaneio in nota.LNF_NOTA_FISCAL_ENTRADA_ROMANEIO_LISTA)
                    {
                        romaneio.ID_BELTARO = IdBeltaroTeste;
                        if (romaneio.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA != null)
                        {
                            foreach (LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO romaneioItem in romaneio.LNF_NOTA_FISCAL_ITEM_ENTRADA_ROMANEIO_LISTA)
                            {
                                romaneioItem.ID_BELTARO = IdBeltaroTeste;
                            }
                        }
                    }
                }
            }
            // The incoming note comes back as the same instance that was passed in.
            return nota;
        }
        /// <summary>
        /// Stamps only the registration object itself, since it has no children walked here; the
        /// argument must be non-null when the setting exists.
        /// </summary>
        public static Beltaro.Operacional.BM.LJV_CAD_REGRA_FISCAL IdBeltaroRegraFiscalCad(Beltaro.Operacional.BM.LJV_CAD_REGRA_FISCAL regraFiscalCad)
        {
            if (ConfigurationSettings.AppSettings["IdBeltaroTeste"] != null)
            {
                int IdBeltaroTeste = Convert.ToInt32(ConfigurationSettings.AppSettings["IdBeltaroTeste"].ToString());

                regraFiscalCad.ID_BELTARO = IdBeltaroTeste;
            }
            return regraFiscalCad;
        }
        /// <summary>
        /// Stamps the rule, each of its tax entries with the registration each entry links to, and
        /// each of its SKU entries.
        /// </summary>
        public static Beltaro.Operacional.BM.LJV_REGRA_FISCAL IdBeltaroRegraFiscal(Beltaro.Operacional.BM.LJV_REGRA_FISCAL regraFiscal)
        {
            if (ConfigurationSettings.AppSettings["IdBeltaroTeste"] != null)
            {
                int IdBeltaroTeste = Convert.ToInt32(ConfigurationSettings.AppSettings["IdBeltaroTeste"].ToString());

                regraFiscal.ID_BELTARO = IdBeltaroTeste;

                // The tax list is optional, and a null list skips both the entries and their
                // linked registrations.
                if (regraFiscal.LJV_REGRA_FISCAL_IMPOSTO_LISTA != null)
                {
                    foreach (Beltaro.Operacional.BM.LJV_REGRA_FISCAL_IMPOSTO regraFimposto in regraFiscal.LJV_REGRA_FISCAL_IMPOSTO_LISTA)
                    {
                        regraFimposto.ID_BELTARO = IdBeltaroTeste;
                        
                        // The linked registration gets the value only when present, giving it the
                        // same ID_BELTARO as the entry that references it.
                        if(regraFimposto.LJV_CAD_REGRA_FISCAL != null)
                        {
                            regraFimposto.LJV_CAD_REGRA_FISCAL.ID_BELTARO = IdBeltaroTeste;
                        }
                    }
                }

                // SKU entries are flat: each is stamped and nothing beneath it is visited.
                if (regraFiscal.LJV_REGRA_FISCAL_SKU_LISTA != null)
                {
                    foreach(Beltaro.Operacional.BM.LJV_REGRA_FISCAL_SKU regraFiSku in regraFiscal.LJV_REGRA_FISCAL_SKU_LISTA)
                    {
                        regraFiSku.ID_BELTARO = IdBeltaroTeste;
                    }

                }
            }
            // The caller gets back the rule instance it passed in.
            return regraFiscal;
        }

    }
}
