using UnityEngine;
using System.Collections.Generic;

public class Trie
{
    private TrieNode root;

    /// <summary>
    /// Static, so every Trie instance shares it.
    /// </summary>
    static int hasIndexDepth = 0;

    public void InsertWord(string word)
    {
    }

    public class TrieNode
    {
        public int depth;
        public List<TrieNode> childNodes;
        public char nodeChar;
        public Dictionary<char, int> charIndexDictionary;
        public int count;

        public TrieNode(int depth)
        {
        }
    }
}
