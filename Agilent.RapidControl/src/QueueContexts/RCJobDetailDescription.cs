using Agilent.RapidControl.Verification;

namespace Agilent.RapidControl.QueueContexts
{
    /// <summary>
    /// Constructs an instance of the <see cref="RCJobDetailDescription"/> identifying job details of a job in a queue. Job details can be properties, methods or any other 
    /// type identifier deemed needed by a queue details context. Note that the value is optional and therefor the details must be provided in a way 
    /// ready for the client to display. Details can be provided in a composite manner if this results in more readable information for the user. 
    /// For example a certain process could be identified by the S/N of the module, the pump head position and the port index. Therefor the
    /// <see cref="RCJobDetailDescription.Value"/> could be defined as multiple key-value pairs of the information and be better readable for the user.
    /// </summary>
    public class RCJobDetailDescription
    {
        /// <summary>
        /// Constructs an instance of the <see cref="RCJobDetailDescription"/>
        /// </summary>
        /// <param name="identifier">An identifier of a job detail which could correspond to a client resources string.</param>
        /// <param name="label">A label that shall be displayed in the user interface of the client which corresponds to the given <paramref name="identifier"/>.</param>
        public RCJobDetailDescription(string identifier, string label)
        {
            // The identifier may double as a client resource string key; it is stored unchecked.
            Identifier = identifier;
            // A null label is allowed and leaves the choice of label to the client, so readers
            // must not assume one is present.
            Label = label;
        }

        /// <summary>
        /// The identification of the method providing the value.
        /// </summary>
        public string Identifier { get; }

        /// <summary>
        /// A string that provides the static label to describe the value. Can be <see langword="null"/> in which case the client determines the label.
        /// </summary>
        public string Label { get; }
    }
}
