/// <summary>
/// Key of the normal chapter reward in Chapter.rewarded, apart from the star reward indexes.
/// </summary>
public enum ChapterRate
{
    NormalChapterReward = 100
}
