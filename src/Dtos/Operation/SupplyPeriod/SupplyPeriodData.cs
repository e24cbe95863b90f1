/*
 * Terms of one month period of a supply: price parts, flexibility, Retusd, contracted and adjusted
 * volumes, adjusted price and submarket, and the apportionment of volume between owners, which
 * starts as an empty list.
 */
using System.Collections.Generic;

namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod
{
    public class SupplyPeriodData
    {
        public int StartDay { get; set; }
        public int EndDay { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        /// <summary>
        /// BaseValue, Floor, Ceiling and Spread are strings, so sender and receiver must agree on
        /// their number format.
        /// </summary>
        public string BaseValue { get; set; }
        public string Floor { get; set; }
        public string Ceiling { get; set; }
        public string Spread { get; set; }
        public int PriceTypeId { get; set; }
        public int? PriceVariableTypeId { get; set; }
        public FlexibilityData Flexibility { get; set; }
        public RetusdData Retusd { get; set; }
        /// <summary>
        /// Only ContractedVolume is required. The seasonality volume and the adjusted volume, type,
        /// price and submarket may be null and stay null until set.
        /// </summary>
        public decimal ContractedVolume { get; set; }
        public decimal? SeasonalityVolume { get; set; }
        public decimal? AdjustedVolume { get; set; }
        public int? VolumeAdjustedTypeId { get; set; }
        public decimal? AdjustedPrice { get; set; }
        public string AdjustedSubmarketId { get; set; }
        public bool IsApportionmentAutomatic { get; set; }
        public List<ApportionmentData> Apportionments { get; set; } = new List<ApportionmentData>();    
    }

}
