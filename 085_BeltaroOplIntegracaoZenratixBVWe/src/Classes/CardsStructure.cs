/*
 * Holds a user Guid together with a cardsStructure string value.
 */
using System;

namespace Beltaro.Opl.Integracao.Zenratix.BV.WebAPI.DS.Classes
{
    public class CardsStructure
    {
        public Guid userUID { get; set; }
        public String cardsStructure { get; set; }
    }
}
