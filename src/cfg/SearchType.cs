/*
 * Integer codes 0 to 3 for NormalSearch, AdvanceSearch, FancySearch and HistorySearch.
 */
namespace cfg
{
    public sealed class SearchType
    {
        public const int NormalSearch = 0;
        public const int AdvanceSearch = 1;
        public const int FancySearch = 2;
        public const int HistorySearch = 3;
    }
}
