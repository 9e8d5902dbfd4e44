/*
 * Builds the IBS/CBS tax element of one invoice item as an XElement from up to three tax records:
 * state IBS, municipal IBS and CBS. GetTag reads the CST and decides which reduction groups (gRed)
 * to create. It then works out the reduced or reported amounts with CalcularValor and the
 * regular-regime amounts with CalcularValorRegular, fills the groups that match the CST, and
 * serializes the entity. The three records are shared instance state, and GetTag may write the
 * state reduction into the municipal record.
 */
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT;
using Beltaro.Business.Common;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using Util = Beltaro.Business.Common.Util;
using XmlUtil = Beltaro.Business.Common.Xml;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml.Suporte
{
    public class GeraXmlIBSCBS : IGeraXml
    {
        /// <summary>
        /// cClassTrib codes for which CriarGTribRegular may emit gTribRegular. Any other code
        /// yields no gTribRegular, even when the regular CST parses.
        /// </summary>
        private readonly List<string> listacClassTribTributacaoRegular = new List<string>()
        {
            "200022",
            "200024",
            "550001",
            "550002",
            "550003",
            "550004",
            "550005",
            "550006",
            "550007",
            "550008",
            "550009",
            "550010",
            "550011",
            "550012",
            "550013",
            "550014",
            "550015",
            "550016",
            "550017",
            "550018",
            "550019",
            "550020",
            "550021"
        };

        /// <summary>
        /// cClassTrib codes for which gEstornoCred may be emitted, and only when the chosen tax
        /// record also has IndicaGrupoEstornoCred set.
        /// </summary>
        private readonly List<string> listacClassTribEstornoCred = new List<string>()
        {
            "410026",
            "410030"
        };

        private readonly ItemNF _item;

        private readonly ItemImposto _impostoIBSUF;

        private readonly ItemImposto _impostoIBSMun;

        private readonly ItemImposto _impostoCBS;

        public GeraXmlIBSCBS(ItemNF item, ItemImposto impostosCBS, ItemImposto impostoIBSUF, ItemImposto impostoIBSMun)
        {
            _item = item;
            _impostoIBSUF = impostoIBSUF;
            // After this line the municipal record is never null. A blank record with zero
            // reduction takes its place, so GetTag can assign its reduction and its reads fall
            // back to zeros.
            _impostoIBSMun = impostoIBSMun ?? new ItemImposto() { PorcReducaoIBSCBS = 0 };
            _impostoCBS = impostosCBS;
        }

        public XElement GetTag(XNamespace ns)
        {
            var ibsCbs = new XmlEntities.RT.IBSCBS();

            if (_impostoIBSUF == null && _impostoIBSMun == null && _impostoCBS == null)
            {
                return XmlUtil.SerializarEntidade(typeof(XmlEntities.RT.IBSCBS), ibsCbs);
            }

            // The CST is taken from the state IBS record, else from the CBS record, and padded to
            // two characters, so "1" becomes "01". A null CST stays null and fails the parse
            // below.
            var sCst = (_impostoIBSUF?.CodSituacaoTributaria ?? _impostoCBS?.CodSituacaoTributaria)?.PadLeft(2, '0');

            // Enum.TryParse accepts a member name or numeric text. When it fails, an IBSCBS with
            // no fields set is serialized.
            if (!Enum.TryParse(sCst, out XmlFactory.enumCSTIBSCBS cst))
            {
                return XmlUtil.SerializarEntidade(typeof(XmlEntities.RT.IBSCBS), ibsCbs);
            }

            // One flag drives both IBS reduction groups, so gRed is built for both the state and
            // municipal IBS whenever either has a nonzero reduction.
            bool incluirGrupoRed = _impostoIBSUF?.PorcReducaoIBSCBS != null && _impostoIBSUF?.PorcReducaoIBSCBS != 0
                || _impostoIBSMun?.PorcReducaoIBSCBS != null && _impostoIBSMun?.PorcReducaoIBSCBS != 0;

            // The state reduction is copied into the municipal record when the municipal one is
            // null or zero. For example, a state reduction of 40 and a municipal one of 0 make
            // both gRed groups carry pRedAliq 40. This changes the municipal record object itself.
            if (_impostoIBSUF?.PorcReducaoIBSCBS != null && _impostoIBSUF?.PorcReducaoIBSCBS != 0 &&
                _impostoIBSMun != null &&
                (_impostoIBSMun?.PorcReducaoIBSCBS == null || _impostoIBSMun?.PorcReducaoIBSCBS == 0))
            {
                _impostoIBSMun.PorcReducaoIBSCBS = _impostoIBSUF?.PorcReducaoIBSCBS;
            }

            // The CBS reduction group is decided on its own, apart from the IBS flag.
            bool incluirGrupoRedCbs = _impostoCBS?.PorcReducaoIBSCBS != null && _impostoCBS?.PorcReducaoIBSCBS != 0;

            var gRedIBSUF = incluirGrupoRed ? CriarGRed(_impostoIBSUF) : null;
            var gRedIBSMun = incluirGrupoRed ? CriarGRed(_impostoIBSMun) : null;
            var gRedCBS = incluirGrupoRedCbs ? CriarGRed(_impostoCBS) : null;

            // With a gRed, the amount is the effective rate times the base divided by 100. Without
            // one, the record's ValorImposto is used. A null record gives 0.
            decimal vIBSUF = CalcularValor(_impostoIBSUF, gRedIBSUF);
            decimal vIBSMun = CalcularValor(_impostoIBSMun, gRedIBSMun);
            decimal vCBS = CalcularValor(_impostoCBS, gRedCBS);

            // The regular amounts are always worked out. They feed both gTribRegular and
            // gEstornoCred, whatever the CST.
            decimal vIBSUFEstCred = CalcularValorRegular(_impostoIBSUF);
            decimal vIBSMunEstCred = CalcularValorRegular(_impostoIBSMun);
            decimal vCBSEstCred = CalcularValorRegular(_impostoCBS);

            switch (cst)
            {
                case XmlFactory.enumCSTIBSCBS.CSTCBS000:
                case XmlFactory.enumCSTIBSCBS.CSTCBS010:
                case XmlFactory.enumCSTIBSCBS.CSTCBS011:
                case XmlFactory.enumCSTIBSCBS.CSTCBS200:
                case XmlFactory.enumCSTIBSCBS.CSTCBS220:
                case XmlFactory.enumCSTIBSCBS.CSTCBS221:
                case XmlFactory.enumCSTIBSCBS.CSTCBS222:
                case XmlFactory.enumCSTIBSCBS.CSTCBS510:
                case XmlFactory.enumCSTIBSCBS.CSTCBS515:
                case XmlFactory.enumCSTIBSCBS.CSTCBS830:
                    // These CSTs get the full gIBSCBS group. vIBS is the sum of the state and
                    // municipal amounts, for example 25 + 5 = 30.
                    ibsCbs.CST = sCst;
                    ibsCbs.cClassTrib = _impostoIBSUF?.CodClassTrib ?? _impostoCBS?.CodClassTrib;
                    ibsCbs.gIBSCBS = new gIBSCBS()
                    {
                        vBC = (_impostoIBSUF?.BaseImposto ?? _impostoCBS?.BaseImposto ?? 0).FormataValor(2),
                        gIBSUF = CriarGIBSUF(vIBSUF, gRedIBSUF, _impostoIBSUF),
                        gIBSMun = CriarGIBSMun(vIBSMun, gRedIBSMun, _impostoIBSMun),
                        vIBS = (vIBSUF + vIBSMun).FormataValor(2),
                        gCBS = CriarGCBS(vCBS, gRedCBS, _impostoCBS),
                        gTribRegular = CriarGTribRegular(ibsCbs.cClassTrib, vIBSUFEstCred, vIBSMunEstCred, vCBSEstCred)
                    };
                    break;
                // CST 400 and 410 carry only CST and cClassTrib with no gIBSCBS. Here the regular
                // amounts can reach only gEstornoCred.
                case XmlFactory.enumCSTIBSCBS.CSTCBS400:
                case XmlFactory.enumCSTIBSCBS.CSTCBS410:
                    ibsCbs.CST = sCst;
                    ibsCbs.cClassTrib = _impostoIBSUF?.CodClassTrib ?? _impostoCBS?.CodClassTrib;
                    break;
                // For CST 550 the state, municipal and CBS groups are built from blank records
                // with zero amounts and no gRed. vBC comes from the regular base, and gTribRegular
                // still carries the regular amounts.
                case XmlFactory.enumCSTIBSCBS.CSTCBS550:
                    ibsCbs.CST = sCst;
                    ibsCbs.cClassTrib = _impostoIBSUF?.CodClassTrib ?? _impostoCBS?.CodClassTrib;
                    ibsCbs.gIBSCBS = new gIBSCBS()
                    {
                        vBC = (_impostoIBSUF?.BaseImpostoRegular ?? _impostoCBS?.BaseImpostoRegular ?? 0).FormataValor(2),
                        gIBSUF = CriarGIBSUF(0, null, new ItemImposto()),
                        gIBSMun = CriarGIBSMun(0, null, new ItemImposto()),
                        vIBS = 0m.FormataValor(2),
                        gCBS = CriarGCBS(0, null, new ItemImposto()),
                        gTribRegular = CriarGTribRegular(ibsCbs.cClassTrib, vIBSUFEstCred, vIBSMunEstCred, vCBSEstCred)
                    };
                    break;
            }

            // This runs after the switch for every parsed CST. A CST with no case leaves
            // cClassTrib null, which is not in the reversal list, so no gEstornoCred is added.
            ibsCbs.gEstornoCred = CriarGEstornoCred(_impostoIBSUF ?? _impostoCBS, ibsCbs.cClassTrib, vIBSUFEstCred, vIBSMunEstCred, vCBSEstCred);

            return XmlUtil.SerializarEntidade(typeof(XmlEntities.RT.IBSCBS), ibsCbs);
        }

        private decimal CalcularValor(ItemImposto imposto, gRed gRed)
        {
            if (imposto == null) return 0;
            if (gRed != null)
            {
                // A comma is swapped for a dot and the text is read with the invariant culture,
                // so the dot is the decimal separator. Text that does not parse counts as 0, which
                // makes the amount 0. For example, pAliqEfet "12.5000" becomes 12.5, and with a
                // base of 200 the result is 12.5 * 200 / 100 = 25.
                decimal decPorcEfetivo = decimal.TryParse(gRed.pAliqEfet?.Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal valor) ? valor : 0;

                // If the rate or the base is zero, the product is zero and 0 is returned directly.
                return decPorcEfetivo * (imposto.BaseImposto ?? 0) != 0
                    ? (decPorcEfetivo * (imposto.BaseImposto ?? 0)) / 100
                    : 0;
            }
            else
            {
                // With no reduction group, the amount already stored on the record is reported as
                // it is.
                return imposto.ValorImposto ?? 0;
            }
        }
        private decimal CalcularValorRegular(ItemImposto imposto)
        {
            if (imposto == null) return 0;

            if (imposto.AliquotaRegular.HasValue)
            {
                // AliquotaRegular is formatted to four decimals and parsed back, and a failed
                // parse counts as 0. For example, a rate of 8.8 with a regular base of 1000 gives
                // 8.8 * 1000 / 100 = 88.
                decimal decAliqProdRegular = decimal.TryParse(imposto.AliquotaRegular.Value.FormataValor(4), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal valor) ? valor : 0;

                return decAliqProdRegular * (imposto.BaseImpostoRegular ?? 0) != 0
                    ? (decAliqProdRegular * (imposto.BaseImpostoRegular ?? 0)) / 100
                    : 0;
            }
            else
            {
                // With no regular rate, this falls back to ValorImposto, the same value the
                // unreduced path of CalcularValor reports.
                return imposto.ValorImposto ?? 0;
            }
        }

        private gRed CriarGRed(ItemImposto imposto)
        {
            gRed gred = new gRed();
            // pRedAliq holds the reduction percentage, and pAliqEfet holds the record's Aliquota.
            // CalcularValor reads pAliqEfet back to compute the reduced amount.
            gred.pRedAliq = (imposto?.PorcReducaoIBSCBS ?? 0).FormataValor(4);
            gred.pAliqEfet = (imposto?.Aliquota ?? 0).FormataValor(4);
            return gred;
        }

        private gIBSUF CriarGIBSUF(decimal vIBSUF, gRed gRed, ItemImposto imposto)
        {
            gIBSUF gibsuf = new gIBSUF();
            // pIBSUF takes the original rate AliquotaOrigIBSCBS, while the effective rate sits in
            // gRed. The municipal and CBS builders below follow the same pattern.
            gibsuf.pIBSUF = (imposto?.AliquotaOrigIBSCBS ?? 0).FormataValor(4);
            gibsuf.gRed = gRed;
            gibsuf.vIBSUF = vIBSUF.FormataValor(2);
            return gibsuf;
        }

        private gIBSMun CriarGIBSMun(decimal vIBSMun, gRed gRed, ItemImposto imposto)
        {
            gIBSMun gibsmun = new gIBSMun();
            gibsmun.pIBSMun = (imposto?.AliquotaOrigIBSCBS ?? 0).FormataValor(4);
            gibsmun.gRed = gRed;
            gibsmun.vIBSMun = vIBSMun.FormataValor(2);
            return gibsmun;
        }

        private gCBS CriarGCBS(decimal vCBS, gRed gRed, ItemImposto imposto)
        {
            gCBS gcbs = new gCBS();
            gcbs.pCBS = (imposto?.AliquotaOrigIBSCBS ?? 0).FormataValor(4);
            gcbs.gRed = gRed;
            gcbs.vCBS = vCBS.FormataValor(2);
            return gcbs;
        }

        private gEstornoCred CriarGEstornoCred(ItemImposto itemImp, string cClassTrib, decimal vIBSUFEstCred, decimal vIBSMunEstCred, decimal vCBSEstCred)
        {
            // Both the record flag and a cClassTrib listed in listacClassTribEstornoCred are
            // needed. Otherwise no reversal group is added.
            if (!itemImp.IndicaGrupoEstornoCred || !listacClassTribEstornoCred.Contains(cClassTrib))
            {
                return null;
            }

            // The IBS reversal is not a sum. The state amount is used unless it is zero, in which
            // case the municipal amount is used. For example, state 3 and municipal 5 give 3, and
            // state 0 and municipal 5 give 5.
            decimal vIBSEstCred = vIBSUFEstCred == 0 ? vIBSMunEstCred : vIBSUFEstCred;

            return new gEstornoCred()
            {
                vIBSEstCred = vIBSEstCred.FormataValor(2),
                vCBSEstCred = vCBSEstCred.FormataValor(2)
            };
        }

        private gTribRegular CriarGTribRegular(string cClassTrib, decimal vIBSUFReg, decimal vIBSMunReg, decimal vCBSReg)
        {
            // The regular CST comes from CodSituacaoTributariaRegular, not from the main CST, and
            // is padded and parsed in the same way as in GetTag.
            var sCst = (_impostoIBSUF?.CodSituacaoTributariaRegular ?? _impostoCBS?.CodSituacaoTributariaRegular)?.PadLeft(2, '0');

            if (!Enum.TryParse(sCst, out XmlFactory.enumCSTIBSCBS cst) || !listacClassTribTributacaoRegular.Contains(cClassTrib))
            {
                return null;
            }

            // Each regular rate comes from its own record's AliquotaRegular, with a missing record
            // or rate written as zero. The values are the amounts GetTag computed with
            // CalcularValorRegular.
            return new gTribRegular()
            {
                CSTReg = sCst,
                cClassTribReg = _impostoIBSUF?.CodClassTribRegular ?? _impostoCBS?.CodClassTribRegular,
                pAliqEfetRegIBSUF = (_impostoIBSUF?.AliquotaRegular ?? 0).FormataValor(4),
                vTribRegIBSUF = vIBSUFReg.FormataValor(2),
                pAliqEfetRegIBSMun = (_impostoIBSMun?.AliquotaRegular ?? 0).FormataValor(4),
                vTribRegIBSMun = vIBSMunReg.FormataValor(2),
                pAliqEfetRegCBS = (_impostoCBS?.AliquotaRegular ?? 0).FormataValor(4),
                vTribRegCBS = vCBSReg.FormataValor(2)
            };
        }
    }
}
