/*
 * Holds the running tallies for the marking line: codes read, codes passing and failing the check,
 * items entering the printer and prints completed, all zeroed together by Clear.
 */
namespace ICRSystem
{
    /// <summary>
    /// 喷码打标绑定计数器
    /// </summary>
    public class BindingCounter
    {
        public int Lv1AllCounter;
        public int Lv1_OKCounter;
        public int Lv1_NGCounter;
        public int GoodsCounter;
        public int PrintCounter;

        public void Clear()
        {
            Lv1AllCounter = 0;
            Lv1_OKCounter = 0;
            Lv1_NGCounter = 0;
            GoodsCounter = 0;
            PrintCounter = 0;
        }
    }
}
