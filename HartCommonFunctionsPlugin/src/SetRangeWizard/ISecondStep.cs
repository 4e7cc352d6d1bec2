namespace HartCommonFunctionsPlugin.SetRangeWizard
{
    using System;
    using HartCommonFunctionsPlugin;

    /// <summary>
    /// Widok dla kroku drugiego.
    /// </summary>
    public interface ISecondStep : IPluginView
    {
        /// <summary>
        /// Gets or sets description.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Gets or sets PV
        /// </summary>
        string PV { get; set; }

        /// <summary>
        /// Gets or sets PV unit
        /// </summary>
        string PVUnit { get; set; }

        /// <summary>
        /// Gets or sets Current
        /// </summary>
        string Current { get; set; }

        /// <summary>
        /// Gets or sets PercentRange
        /// </summary>
        string PercentRange { get; set; }

        /// <summary>
        /// Gets or sets BtnSetText
        /// </summary>
        string BtnSetText { get; set; }

        /// <summary>
        /// Gets or sets btn set dacts enabled property.
        /// </summary>
        bool BtnSetEnabled { get; set; }

        /// <summary>
        /// SetValuesClicked.
        /// </summary>
        event EventHandler SetValuesClicked;
    }
}
