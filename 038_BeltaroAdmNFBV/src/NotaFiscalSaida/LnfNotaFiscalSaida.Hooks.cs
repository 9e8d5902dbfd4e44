namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;

    // The hooks of the outbound invoice screen that its service calls and that none of its pieces declares. The
    // first commit holds no rule for them (as NFRelacionada's LnfNotaFiscal.cs says of its own): the look-up
    // hooks leave the query as it is (the operation/purpose hook makes the header look-up's query when the item
    // look-up hands it none), and the saved hook changes nothing.
    public partial class LnfNotaFiscalSaida
    {
        public static void OnLookingUpLookUpDestinatario(ref IQueryable<LookUpDestinatario> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpLcfOperacaoFinalidade(ref IQueryable<LookUpLcfOperacaoFinalidade> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            // LnfNotaFiscalItemSaida.OnLookingUpLookUpLcfOperacaoFinalidadeItem hands no query and reads this one instead:
            // the header look-up's rows of the item look-up's search (its fields named by their data keys), for the request's user.
            if (searchDefinition != null)
                return;
            var search = entitySearch == null ? null : EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { entitySearch }, typeof(LookUpLcfOperacaoFinalidadeItem), true).FirstOrDefault();
            searchDefinition = new NotaFiscalSaidaDomainService().GetLookUpLcfOperacaoFinalidadeByEntitySearch(propertyName, search == null ? string.Empty : SerializationManager<EntitySearch>.ObjectToString(search));
        }

        public static void OnLookingUpLookUpLnfCondicaoPagamento(ref IQueryable<LookUpLnfCondicaoPagamento> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpMvdDocumentoSerie(ref IQueryable<LookUpMvdDocumentoSerie> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpTbcPfjEndereco(ref IQueryable<LookUpTbcPfjEndereco> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpTbcPfjEndereco1(ref IQueryable<LookUpTbcPfjEndereco1> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpEmissor(ref IQueryable<LookUpEmissor> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public void OnSavedChanges(NotaFiscalSaidaDomainService context, ChangeOperation changeOperation)
        {
        }
    }

    public partial class LnfNotaFiscalItemSaidaImpostoPorItem
    {
        public static void OnLookingUpLookUpLcfImposto1(ref IQueryable<LookUpLcfImposto1> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
    }
}
