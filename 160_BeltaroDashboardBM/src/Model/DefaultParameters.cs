namespace Beltaro.Dashboard.BM.Model
{
    /// <summary>
    /// Query parameters of a dashboard card action ([HttpGet] cards bind it from the query string). The cards
    /// of the Zenratix integration dashboard read none of them.
    /// </summary>
    public class DefaultParameters
    {
    }
}
