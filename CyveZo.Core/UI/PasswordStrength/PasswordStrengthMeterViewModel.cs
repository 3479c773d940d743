/*
 * Re-evaluates the candidate each time it is set, storing a grade and a percentage from a freshly
 * resolved PasswordStrengthEvaluator. StrengthTip then picks a resource text from the stored
 * grade.
 */
using CyveZo.Abstractions;
using CyveZo.Content;

namespace CyveZo.Core.UI.ViewModel
{
    /// <summary>
    /// The strength meter of a passphrase field: set the candidate, read its grade, percentage
    /// and tip, as the registered PasswordStrengthEvaluator finds them.
    /// </summary>
    public class PasswordStrengthMeterViewModel : ViewModelBase
    {
        public PasswordStrengthMeterViewModel()
        {
            // Setting the empty string runs the setter, so a grade and a percentage exist for an
            // empty candidate from the start.
            PasswordCandidate = string.Empty;
        }

        public string PasswordCandidate
        {
            get { return GetProperty<string>(nameof(PasswordCandidate)); }
            set
            {
                SetProperty(nameof(PasswordCandidate), value ?? string.Empty);
                // A new evaluator is resolved on every set, so a differently registered evaluator
                // takes effect at the next change.
                PasswordStrengthEvaluator evaluator = TypeResolve.New<PasswordStrengthEvaluator>();
                // The stored property is evaluated rather than value, so a null set is evaluated
                // as the empty string.
                PasswordStrength = evaluator.Evaluate(PasswordCandidate);
                PercentStrength = evaluator.PercentStrength(PasswordCandidate);
            }
        }

        public PasswordStrength PasswordStrength
        {
            get { return GetProperty<PasswordStrength>(nameof(PasswordStrength)); }
            private set { SetProperty(nameof(PasswordStrength), value); }
        }

        public int PercentStrength
        {
            get { return GetProperty<int>(nameof(PercentStrength)); }
            private set { SetProperty(nameof(PercentStrength), value); }
        }

        /// <summary>
        /// What to do for a stronger passphrase.
        /// </summary>
        public string StrengthTip
        {
            get
            {
                switch (PasswordStrength)
                {
                    case PasswordStrength.Unacceptable:
                        return Resource.PasswordStrengthUnacceptableTip;
                    case PasswordStrength.Bad:
                        return Resource.PasswordStrengthBadTip;
                    case PasswordStrength.Strong:
                        return Resource.PasswordStrengthStrongTip;
                    default:
                        // Weak, and any grade not listed above, gets the weak tip.
                        return Resource.PasswordStrengthWeakTip;
                }
            }
        }
    }
}
