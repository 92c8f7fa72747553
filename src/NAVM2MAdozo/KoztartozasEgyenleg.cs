namespace NAVM2MAdozo
{
    public partial class KoztartozasEgyenleg
    {
    }
}
