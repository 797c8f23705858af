namespace IxtaRia.Businesslogic.Services
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using IxtaRia.DomainModel;

    /// <summary>
    /// Updates data in temp database.
    /// </summary>
    public interface IUpdateService
    {
        /// <summary>
        /// Starts async update.
        /// </summary>
        /// <returns> Task. </returns>
        Task<bool> UpdateAsync();

        /// <summary>
        /// Starts async update for the Car.
        /// </summary>
        /// <param name="car"> Car.</param>
        /// <returns> Task. </returns>
        Task<bool> UpdateAsync(Car car);

        /// <summary>
        /// Starts async update for Cars.
        /// </summary>
        /// <param name="carList"> Car list.</param>
        /// <returns> Task. </returns>
        Task<bool> UpdateAsync(IEnumerable<Car> carList);

        /// <summary>
        /// Starts async update for Mileage informations.
        /// </summary>
        /// <param name="carList"> Car list.</param>
        /// <returns> Task. </returns>
        Task<bool> UpdateAsync(IEnumerable<MileageForDateRange> carList);

        /// <summary>
        /// Starts async update for TechnicalConditions.
        /// </summary>
        /// <param name="conditionList"> List of conditions.</param>
        /// <returns> Task. </returns>
        Task<bool> UpdateAsync(IEnumerable<TechnicalCondition> conditionList);

        /// <summary>
        /// Updates the Values for the given condition.
        /// </summary>
        /// <param name="condition"> Condition.</param>
        /// <returns> Task. </returns>
        Task UpdateAsync(TechnicalCondition condition);

        /// <summary>
        /// Updates the date in condition from initial time.
        /// </summary>
        /// <param name="condition">Technical condition.</param>
        /// <returns> Task. </returns>
        Task UpdateFromInitialTime(TechnicalCondition condition);

        /// <summary>
        /// Wird aufgerufen, wenn das Update prozentuell sich geändert hat.
        /// </summary>
        event EventHandler<EventArgs> UpdateProgress;

        /// <summary>
        /// Wird aufgerufen, bevor das Update durchgeführt wird.
        /// </summary>
        event EventHandler<MessageEventArgs> UpdateApplying;

        /// <summary>
        /// Aktualisiert die Datumsangaben ausgehend von der Anfangszeit.
        /// </summary>
        /// <returns> Task. </returns>
        Task<bool> UpdateFromInitialtime();

        /// <summary>
        /// Gets or sets a value indicating whether Abort.
        /// </summary>
        bool Abort { get; set; }

        /// <summary>
        /// Gets a value indicating whether IsConnected.
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Gets Anzahl der Datensätze für Update.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets the number of updates that are being applied or in process.
        /// </summary>
        /// <returns> Number. </returns>
        int ApplyingCount();

        /// <summary>
        /// Stops the current processes.
        /// </summary>
        void Stop();
    }
}
