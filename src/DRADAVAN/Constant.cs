namespace DRADAVAN
{
  // Named numeric constants shared by the DRADAVAN classes
  public class Constant
  {
    public const int ZERO = 0;
    public const int ONE  = 1;
    public const int TWO  = 2;
    public const int TEN  = 10;
  }
}
