// The article's media (ArtigoDomainService.SaveMedia calls it for each PrdArtigo of a save), as its children publish theirs.
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    public partial class PrdArtigo
    {
        /// <summary>Comma-separated ids of the media linked to the article.</summary>
        [DataMember]
        public string TableMedia { get; set; }

        /// <summary>Links the article row (PRD_ARTIGO, by IdArtigo) to the media of TableMedia; a delete removes every link.</summary>
        public void SaveMedia(DomainOperation operation)
        {
            if (!TableMedia.IsNullOrEmpty() && (operation == DomainOperation.Insert || operation == DomainOperation.Update))
                MediaHelper.SyncMedia("PRD_ARTIGO", IdArtigo, null, TableMedia.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(e => new Guid(e)).ToList());
            else if (operation == DomainOperation.Delete)
                MediaHelper.SyncMedia("PRD_ARTIGO", IdArtigo, null, new List<Guid> { Guid.Empty });
        }
    }
}
