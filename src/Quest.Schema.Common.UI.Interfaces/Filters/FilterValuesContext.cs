namespace Quest.Schema.Common.UI.Interfaces.Filters
{
    /// <summary>
    /// Common base which defines the context or condition of filtration.
    /// </summary>
    public abstract class FilterValuesContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FilterValuesContext"/> class.
        /// </summary>
        protected FilterValuesContext()
        {
        }
    }
}
