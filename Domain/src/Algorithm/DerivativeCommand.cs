/*
 * Options for a derivative step: how many times to differentiate, and by which method.
 */
namespace Domain.Algorithm
{
    public class DerivativeCommand
    {
        public int Order { get; set; } = 1;

        public DerivativeType Type { get; set; } = DerivativeType.SavitzkyGolay;
    }
}
