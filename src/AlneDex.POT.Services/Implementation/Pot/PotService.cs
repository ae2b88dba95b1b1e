/*
 * Empty concrete subclass that makes the abstract generated service instantiable.
 */
namespace AlneDex.POT.Services.Implementation.Pot
{
    public class PotService : PotServiceGenerated
    {
    }
}
