/*
 * Binds any data source object to a GridView in one call, refreshing its rows.
 */
namespace Sigee.Utilitarios
{
    using System.Web.UI.WebControls;

    public static class GridViews
    {
        public static void ListarGridViewCargos(GridView grid, object dataSourceDados)
        {
            grid.DataSource = dataSourceDados;
            grid.DataBind();
        }
    }
}
