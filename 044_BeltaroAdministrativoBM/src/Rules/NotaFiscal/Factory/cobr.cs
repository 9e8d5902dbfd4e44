/*
 * Builds the billing element by appending, for each invoice, one fat child followed by that
 * invoice's dup children, in list order. Field values depend on the note's XML version: version 3
 * omits the invoice discount, and versions 3 and 4 check duplicate values differently. A null
 * invoice list yields an empty cobr element rather than null.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    using Beltaro.Administrativo.BM.Common;
    using Beltaro.Administrativo.BM.Domains;
    using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
    using Beltaro.Business.Common;
    using Beltaro.Tools;
    using System;
    using System.Linq;
    using System.Xml.Linq;

    public class cobr
    {
        public static XElement Getcobr(HeaderNF nf, XNamespace ns)
        {
            XElement _cobr = new XElement(ns + "cobr");

            if (nf.Fatura_LISTA != null)
            {
                foreach (Fatura _fatura in nf.Fatura_LISTA)
                {
                    #region Fatura
                    // Version 3 gets no vDesc; other versions get the formatted discount, or
                    // "0.00" when it is missing. vLiq is emitted only when above zero, so zero or
                    // null drops it, and vOrig only when present.
                    XmlEntities.fat _fatXml = new XmlEntities.fat
                    {
                        nFat = !String.IsNullOrEmpty(_fatura.NumeroFatura) ? _fatura.NumeroFatura : null,
                        
                        vDesc =  (nf.VersaoXml == LX_VERSAO_XML.XMLVersao3.Value) ? null : (_fatura.ValorDescontoFatura.HasValue ? Beltaro.Business.Common.Util.FormataValor(_fatura.ValorDescontoFatura, 2) : "0.00"),
                        
                        vLiq = (_fatura.ValorLiquidoFatura.HasValue && _fatura.ValorLiquidoFatura > 0 ? Beltaro.Business.Common.Util.FormataValor(_fatura.ValorLiquidoFatura, 2) : null),
                        vOrig = (_fatura.ValorOriginalFatura.HasValue ? Beltaro.Business.Common.Util.FormataValor(_fatura.ValorOriginalFatura, 2) : null)
                    };

                    XElement _fatXEntity = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.fat), _fatXml);

                    _cobr.Add(_fatXEntity);
                    #endregion

                    #region Duplicata
                    if (_fatura.Duplicata_LISTA != null)
                    {
                        // In version 4, a single duplicate due on the emission date, with payment
                        // indicator AVista or Outros, is discarded. The invoice's own list is set
                        // to null, so the caller's Fatura object changes as well and later uses of
                        // it see no duplicates.
                        if ((nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value) && _fatura.Duplicata_LISTA.Count() == 1 &&
                            _fatura.Duplicata_LISTA.FirstOrDefault().DataVencimento == nf.DataEmissao &&
                            nf.IndicadorFormaPagto != null && (nf.IndicadorFormaPagto == (int)XmlFactory.enumIndicadorFormaPagto.AVista ||
                            nf.IndicadorFormaPagto == (int)XmlFactory.enumIndicadorFormaPagto.Outros))
                        {
                            _fatura.Duplicata_LISTA = null;
                        }

                        if (_fatura.Duplicata_LISTA != null)
                        {
                            foreach (Duplicata _duplicata in _fatura.Duplicata_LISTA)
                            {
                                // Version 3 needs a value above zero, and a null value compares
                                // false. Version 4 needs a value that is present and above zero.
                                // Any other version emits no duplicates. Each duplicate also needs
                                // a number and a due date; otherwise it is skipped silently.
                                if (((nf.VersaoXml == LX_VERSAO_XML.XMLVersao3.Value && _duplicata.ValorDuplicata > 0) || (LX_VERSAO_XML.XMLVersao4.Value == (nf.VersaoXml ?? string.Empty) && _duplicata.ValorDuplicata.HasValue && _duplicata.ValorDuplicata > 0))
                                    && !string.IsNullOrEmpty(_duplicata.NumeroDuplicata) && _duplicata.DataVencimento.HasValue)
                                {
                                    // The number is padded to three characters, so "7" becomes
                                    // "007", and the due date is formatted as yyyy-MM-dd.
                                    XmlEntities.dup _dupXml = new XmlEntities.dup
                                    {
                                        nDup = _duplicata.NumeroDuplicata.PadLeft(3, '0'),
                                        dVenc = string.Format("{0:yyyy-MM-dd}", _duplicata.DataVencimento),
                                        vDup = Beltaro.Business.Common.Util.FormataValor(_duplicata.ValorDuplicata, 2)
                                    };

                                    XElement _dupXEntity = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.dup), _dupXml);

                                    _cobr.Add(_dupXEntity);
                                }
                            }
                        }
                    }
                    #endregion
                }
            }

            return _cobr;

        }
    }
}
