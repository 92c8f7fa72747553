namespace NAVM2MAdozo
{
    public partial class GetOsszesitettAdoszamlaResult
    {
    }
}
