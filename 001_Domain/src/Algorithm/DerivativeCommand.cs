namespace Domain.Algorithm
{
    public class DerivativeCommand
    {
        public int Order { get; set; } = 1;
    }
}
