/*
 * Fills an ASP.NET DropDownList with a placeholder item followed by bound data, then leaves the
 * placeholder selected.
 */
namespace Sigee.Utilitarios
{
    using System.Web.UI.WebControls;

    public static class DropDownLists
    {
        public static void PopularDropDopwnList(DropDownList dropDownList, object lista, string valor, string campoValueField, string campoTextField)
        {
            dropDownList.Items.Clear();
            dropDownList.Items.Add(new ListItem() {Text = "Selecione", Value = valor});
            dropDownList.DataSource = lista;
            dropDownList.DataTextField = campoTextField;
            dropDownList.DataValueField = campoValueField;
            // Keeps the placeholder added above; without this, DataBind would replace every item
            // with only the bound rows.
            dropDownList.AppendDataBoundItems = true;
            dropDownList.DataBind();
            dropDownList.SelectedValue = valor;
        }
    }
}
