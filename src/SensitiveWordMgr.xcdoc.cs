using System.IO;

//敏感词管理器
public class SensitiveWordMgr : Singleton<SensitiveWordMgr>
{
    /// <summary>
    /// Words are built into a prefix tree so text can be matched in one pass.
    /// </summary>
    private Trie trie;

    //初始化敏感词
    public void Init(StreamReader stream)
    {
    }
}
