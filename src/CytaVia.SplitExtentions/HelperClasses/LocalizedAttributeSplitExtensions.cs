using Ac.Mui;
using System.ComponentModel;

namespace CytaVia.SplitExtentions.HelperClasses
{

    /// <summary>
    ///     Specialized DescriptionAttribute used to localize strings in the Properties tab of the revit manager.
    /// </summary>
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        /// <summary>
        /// The key given to the base constructor is what DescriptionValue returns, so Description
        /// looks up by that key and hands this value to Localization.GetString as the fallback.
        /// </summary>
        private readonly string _defaultValue;
        private readonly string _postfix;
        /// <summary>
        /// Joined around the looked-up text on every read of Description; a null adds nothing,
        /// since C# concatenation treats null as empty.
        /// </summary>
        private readonly string _prefix;

        /// <summary>
        ///     Constructor used to create a new <see cref="LocalizedAttributeSplitExtensions" />
        /// </summary>
        /// <param name="defaultValue"> value to be displayed</param>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix,
            string postfix)
            : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        ///     Constructor used to create a new <see cref="LocalizedAttributeSplitExtensions" /> without prefix and postfix
        /// </summary>
        /// <param name="defaultValue"> value to be displayed</param>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
            : this(displayNameKey, defaultValue, "", "")
        {
        }

        /// <summary>
        ///     Localized value of the description in the Manager.
        /// </summary>
        public override string Description => _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
    }
}
