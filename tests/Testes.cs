/*
 * xUnit tests that pin the output of the dropdown, grid, SQL-insert, date-format and configuration
 * helpers. Each test builds its own control, builder or DTO; only the read-only cargos array is
 * shared.
 */
namespace Sigee.Utilitarios
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.UI.WebControls;
    using Sigee.DataBase.DTO;
    using Sigee.DTO;
    using Xunit;

    public class Testes
    {
        /// <summary>
        /// Typed as object, so the helpers get an untyped data source; Id and Nome are the field
        /// names the tests bind.
        /// </summary>
        static readonly object cargos = new[] { new { Id = 7, Nome = "Gerente" }, new { Id = 9, Nome = "Analista" } };

        [Fact]
        public void DropDownList()
        {
            var lista = new DropDownList();
            // Populates twice to show that a second call replaces items rather than appending
            // them, so there are still exactly three.
            for (int i = 0; i < 2; i++)
            {
                DropDownLists.PopularDropDopwnList(lista, cargos, "0", "Id", "Nome");
                Assert.Equal("Selecione:0 Gerente:7 Analista:9", string.Join(" ", lista.Items.Cast<ListItem>().Select(x => x.Text + ":" + x.Value)));
                Assert.Equal("0", lista.SelectedValue);
            }
        }

        [Fact]
        public void GridView()
        {
            var grid = new GridView();
            GridViews.ListarGridViewCargos(grid, cargos);
            // Expects one row per element, in array order, with Id in the first cell and Nome in
            // the second.
            Assert.Equal("7 Gerente|9 Analista", string.Join("|", grid.Rows.Cast<GridViewRow>().Select(r => r.Cells[0].Text + " " + r.Cells[1].Text)));
        }

        [Theory]
        [InlineData("@Id,@Nome,@Ativo", "INSERT INTO CARGO (@Id, @Nome, @Ativo")]
        [InlineData("@Id", "INSERT INTO CARGO (@Id")]
        public void ParametrosInsert(string nomes, string esperado)
        {
            var stb = new StringBuilder("INSERT INTO CARGO (");
            // Names go after the existing prefix, joined by ", " with no closing parenthesis; a
            // single name gets no separator.
            new UtilsBd().PopularListaParametrosInsert(ref stb, nomes.Split(',').Select(n => new ParamDTO { NomeParametro = n }).ToList());
            Assert.Equal(esperado, stb.ToString());
        }

        [Fact]
        public void DataBanco()
        {
            // Pins a zero-padded 24-hour format: 14:07:09 stays 14, not 02.
            Assert.Equal("2024-03-05 14:07:09", new UtilsBd().ConverterParaFormatoDataBanco(new DateTime(2024, 3, 5, 14, 7, 9)));
        }

        [Fact]
        public void Configuracao()
        {
            var dto = new ConfiguracaoDTO();
            new Utils().PopularDadosConfiguracao(dto);
            Assert.Equal(2, dto.TipoBanco);
            Assert.Equal(5, dto.TipoConexao);
        }

        [Fact]
        public void BoolParaInt()
        {
            Assert.Equal(1, new Utils().ConverterBoolParaInt(true));
            Assert.Equal(0, new Utils().ConverterBoolParaInt(false));
        }
    }
}
