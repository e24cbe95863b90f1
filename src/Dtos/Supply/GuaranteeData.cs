/*
 * Guarantee terms of a supply: value type, amount, deadline, guarantee type ids, and a list of
 * periods that starts empty.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Supply
{
    public class GuaranteeData
    {
        public int GuaranteeValueTypeId { get; set; }
        public int? HoursInMonth { get; set; }

        /// <summary>
        /// Marked obsolete in favour of MonthsDecimal, which can hold fractional months such as
        /// 1.5. A sender that fills only Months leaves MonthsDecimal null.
        /// </summary>
        [Obsolete("Não utilizar mais, usar a propriedade MonthsDecimal, pois agora é possível colocar meses em decimal")]
        public int? Months { get; set; }
        public decimal? MonthsDecimal { get; set; }
        public DateTime LimitDateToInform { get; set; }
        public decimal Value { get; set; }
        public List<string> GuaranteeTypeIds { get; set; }

        public List<GuaranteePeriodData> Periods { get; set; } = new List<GuaranteePeriodData>();
    }
}
