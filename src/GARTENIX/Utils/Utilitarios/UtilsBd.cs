/*
 * Formats database text: joins parameter names into a caller's StringBuilder and renders dates as
 * 24-hour timestamp strings.
 */
namespace Sigee.Utilitarios
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Sigee.DataBase.DTO;

    public class UtilsBd
    {
        public void PopularListaParametrosInsert(ref StringBuilder stb, List<ParamDTO> listParametros)
        {
            for (int i = 0; i < listParametros.Count; i++)
            {
                stb.Append(listParametros[i].NomeParametro);
                // There is no separator after the last name, so names A and B give "A, B"; an
                // empty list appends nothing.
                if (i != listParametros.Count - 1)
                    stb.Append(", ");
            }
        }

        public string ConverterParaFormatoDataBanco(DateTime data)
        {
            return data.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
