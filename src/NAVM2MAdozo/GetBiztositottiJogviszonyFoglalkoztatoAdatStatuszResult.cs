namespace NAVM2MAdozo
{
    public partial class GetBiztositottiJogviszonyFoglalkoztatoAdatStatuszResult
    {
    }
}
