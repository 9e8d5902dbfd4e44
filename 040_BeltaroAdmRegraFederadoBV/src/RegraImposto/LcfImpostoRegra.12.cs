/*
 * Checks the auxiliary operations attached to a tax rule and builds the search filter for a
 * modality lookup grid. The validation throws a DomainException at the first broken rule, so a
 * caller sees only one message at a time. The lookup hooks leave their queries unchanged. The grid
 * method reads the IdImposto member of the same partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Administrativo.BM;
using Beltaro.LinqExtensions;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    public partial class LcfImpostoRegra
    {
        #region [ Validações ]

        /// <summary>
        /// Método que valida as inclusões das múltiplas Operações Auxiliares para a Regra de Imposto.
        /// </summary>
        /// <param name="operacao">Operação principal na qual a Operação Auxiliar será vinculada</param>
        /// <param name="finalidade">Finalidade que será utilizada na Operação Auxiliar</param>
        /// <param name="operacoesAuxiliares">Entity que contém todas as operações auxiliares que estão sendo vinculadas na Regra de Imposto.</param>
        public void ValidaOperacaoAuxiliar(Int16 operacao, Int16 finalidade, List<LcfImpostoRegraOperacao> operacoesAuxiliares)
        {
            // Both ids must be positive before the main pair is compared against the auxiliary
            // list. Otherwise the rule is taken to have no finalidade, and the check switches to
            // auxiliary entries that lack one.
            if (operacao > 0 && finalidade >0)
            {
                // An auxiliary entry may not repeat the main operation together with the main
                // finalidade. For example, with operacao 3 and finalidade 5, an entry (3, 5)
                // throws and names that entry's DescOperacao.
                if (operacoesAuxiliares.Where(x => x.IdFinalidade == finalidade && x.IdOperacao == operacao).Any())
                {
                    var itemLocal = operacoesAuxiliares.Where(x => x.IdFinalidade == finalidade && x.IdOperacao == operacao).FirstOrDefault();
                    throw new DomainException("A Finalidade não pode ser igual à Finalidade da Regra de Imposto Local na Operação Auxiliar: " + itemLocal.DescOperacao + ".");
                }
    
                foreach (LcfImpostoRegraOperacao operacaoAuxiliar in operacoesAuxiliares)
                {
                    // Each entry is counted against the whole list, so a count above 1 means
                    // another entry shares its operation and finalidade pair. For example, two
                    // entries (3, 7) give a count of 2 and throw, naming the first match. An empty
                    // list passes without error.
                    if (operacoesAuxiliares.Where(x => x.IdFinalidade == operacaoAuxiliar.IdFinalidade && x.IdOperacao == operacaoAuxiliar.IdOperacao).Count() > 1)
                    {
                        var itemDuplicado = operacoesAuxiliares.Where(x => x.IdFinalidade == operacaoAuxiliar.IdFinalidade && x.IdOperacao == operacaoAuxiliar.IdOperacao).FirstOrDefault();
                        throw new DomainException("A Operação Auxiliar: " + itemDuplicado.DescOperacao + ", e Finalidade: " + itemDuplicado.DescFinalidade + ", está duplicada é necessário alterá-la.");
                    }
                }
            }
            else
            {
                // In this branch, only entries on the main operation are required to have a
                // finalidade. A null finalidade on any other operation is still allowed here.
                if (operacoesAuxiliares.Where(x => x.IdFinalidade == null && x.IdOperacao == operacao).Any())
                {
                    var itemNull = operacoesAuxiliares.Where(x => x.IdFinalidade == null && x.IdOperacao == operacao).FirstOrDefault();
                    throw new DomainException("A Finalidade precisa ser preenchida corretamente na Operação Auxiliar: " + itemNull.DescOperacao + ".");
                }
                foreach (LcfImpostoRegraOperacao operacaoAuxiliar in operacoesAuxiliares)
                {
                    // This is the same duplicate rule as the first branch. Two entries with the
                    // same operation and both finalidades null also match each other and throw.
                    if (operacoesAuxiliares.Where(x => x.IdFinalidade == operacaoAuxiliar.IdFinalidade && x.IdOperacao == operacaoAuxiliar.IdOperacao).Count() > 1)
                    {
                        var itemDuplicado = operacoesAuxiliares.Where(x => x.IdFinalidade == operacaoAuxiliar.IdFinalidade && x.IdOperacao == operacaoAuxiliar.IdOperacao).FirstOrDefault();
                        throw new DomainException("A Operação Auxiliar: " + itemDuplicado.DescOperacao + ", e Finalidade: " + itemDuplicado.DescFinalidade + ", está duplicada é necessário alterá-la.");
                    }    
                }
            }
        }
        #endregion [ Validações ]

        #region [ LookUps ]
        /// <summary>
        /// This is an empty hook, so the lookup query is used exactly as it is passed in.
        /// </summary>
        public static void OnLookingUpLookUpWGeoEndereco(ref IQueryable<LookUpWGeoEndereco> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpLcfImposto(ref IQueryable<LookUpLcfImposto> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpLcfEnquadramentoLegal(ref IQueryable<LookUpLcfEnquadramentoLegal> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        #endregion [ LookUps ]
        
        #region [ Grid ]
        public EntitySearch BeforeGetLookUpLcfImpostoModalidadeBaseQuery()
        {
            EntitySearch es = new EntitySearch();

            // With no tax selected, an EntitySearch with no expressions is returned and the lookup
            // is left unfiltered.
            if(!IdImposto.IsNullOrEmpty())
            {
                // The filter is added as three expressions in this order: the field, the operator,
                // then the value. It restricts the lookup to rows whose IdImposto2 equals the
                // current IdImposto.
                es.Expressions.Add(new EntitySearchExpression("Field", "IdImposto2"));
                es.Expressions.Add(new EntitySearchExpression("Operator", "=="));
                es.Expressions.Add(new EntitySearchExpression("Value", IdImposto));
            }

            return es;
        }
        #endregion [ Grid ]
    }
}
