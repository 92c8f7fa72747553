namespace NAVM2MAdozo
{
    public partial class Client
    {
    }
}
