namespace NAVM2MAdozo
{
    public partial class GetTetelesAdoszamlaResult
    {
    }
}
