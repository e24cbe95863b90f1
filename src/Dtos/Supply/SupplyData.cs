/*
 * Describes one supply of an operation, identified by Sequence. It holds dates, trade, source and
 * submarket ids, periodicities, payment rules, guarantee and automatic adjustment terms. It also
 * holds lists of periods, seasonalities, flexibilities, readjustments and modulations. The child
 * rules all describe their month periods with the shared MonthPeriodData shape of day span, month
 * and year.
 */
using System;
using System.Collections.Generic;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.Flexibility;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Operation.SupplyPeriod;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.SupplyReadjustment;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.Modulation;
using Brirelia.Operations.Application.IntegrationEvents.Dtos.SupplySeasonality;

namespace Brirelia.Operations.Application.IntegrationEvents.Dtos.Supply
{
    public class SupplyData
    {
        public string Sequence { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int TradeTypeId { get; set; }
        public string EnergySourceId { get; set; }
        public string PartyProfileId { get; set; }
        public string CounterpartyProfileId { get; set; }
        public string SubmarketId { get; set; }
        public string Observation { get; set; }
        public int VolumePeriodicityTypeId { get; set; }
        public int PricePeriodicityTypeId { get; set; }
        public decimal RepresentativeFactor { get; set; }
        public bool IsFinancialDefaultFlow { get; set; }
        public string PaymentConditionId { get; set; }
        /// <summary>
        /// The property name is spelled FinacialDueInfo, and code on both ends must use that exact
        /// spelling. It shares PaymentFlowDateData with the invoice presentation rule.
        /// </summary>
        public PaymentFlowDateData FinacialDueInfo { get; set; }
        public PaymentFlowDateData FinancialPresentationInvoiceInfo { get; set; }
        public decimal? Losses { get; set; }
        public int UnitVolumeTypeId { get; set; }
        public string FinancialObservation { get; set; }
        public string DefaultProductId { get; set; }
        /// <summary>
        /// Guarantee and AutomaticAdjustment are not initialised, so they stay null unless set,
        /// unlike the lists below.
        /// </summary>
        public GuaranteeData Guarantee { get; set; }
        public AutomaticAdjustmentData AutomaticAdjustment { get; set; }

        /// <summary>
        /// Every list starts empty, so a new instance can be added to without a null check. A
        /// caller can still assign null to any of them.
        /// </summary>
        public List<SupplyPeriodData> SupplyPeriods { get; set; } = new List<SupplyPeriodData>();
        public List<SupplySeasonalityData> Seasonalities { get; set; }= new List<SupplySeasonalityData>();
        public List<SupplyFlexibilityData> Flexibilities { get; set; } = new List<SupplyFlexibilityData>();
        /// <summary>
        /// Price and Retusd readjustments share SupplyReadjustmentData, and only the list that
        /// holds an entry tells its kind.
        /// </summary>
        public List<SupplyReadjustmentData> PriceReadjustments { get; set; } = new List<SupplyReadjustmentData>();
        public List<SupplyReadjustmentData> RetusdReadjustments { get; set; } = new List<SupplyReadjustmentData>();
        public List<SupplyModulationData> Modulations { get; set; } = new List<SupplyModulationData>();
    }
}
