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
        trie = new Trie();
        string line;
        while ((line = stream.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length > 0)
                trie.InsertWord(line);
        }
    }

    /// <summary>
    /// Whether text holds a sensitive word; false before the list loads.
    /// </summary>
    public bool HasSensitiveWord(string text)
    {
        return trie != null && trie.Contains(text);
    }
}
