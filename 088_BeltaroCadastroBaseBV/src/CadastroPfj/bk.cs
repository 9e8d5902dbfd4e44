namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    /// <summary>
    /// The pair that the generated queries of the person's phones and e-mails project first: the row (entity0) and
    /// its person (entity0Al1), read in the following projection. Set by initializer, as LINQ to Entities requires.
    /// </summary>
    public class bk<T0, T1>
    {
        public T0 entity0 { get; set; }
        public T1 entity0Al1 { get; set; }
    }
}
