namespace Beltaro.Opl.Artigo.BV.TipoSequencialCodigoBarra
{
    /// <summary>
    /// The row pair the hand-built query of TipoSequencialCodigoBarraDomainService.7.cs carries between its two Selects
    /// (the sequence row and its type row), in the shape the C# compiler gives a join's transparent identifier:
    /// a two-argument constructor and the getters get_entity0 / get_entity0Al1 that the expression tree binds by name.
    /// </summary>
    public sealed class c<TEntity0, TEntity0Al1>
    {
        public c(TEntity0 entity0, TEntity0Al1 entity0Al1)
        {
            this.entity0 = entity0;
            this.entity0Al1 = entity0Al1;
        }

        public TEntity0 entity0 { get; }

        public TEntity0Al1 entity0Al1 { get; }
    }
}
