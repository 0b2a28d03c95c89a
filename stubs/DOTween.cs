// Stand-in for DOTween (DG.Tweening): the game only names the namespace, so it holds one empty type.
namespace DG.Tweening
{
    public static class DOTween
    {
    }
}
