namespace Common
{
    public enum YesOrNo
    {
        No = 0,
        Yes = 1
    }
}
