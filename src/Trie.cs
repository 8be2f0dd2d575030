/*
 * A set of words for finding whether any stored word occurs inside a text. InsertWord walks or
 * creates one node per char and marks the last node with a count; Contains tries every start
 * position and follows children until it reaches a marked node. Nodes at depth up to hasIndexDepth
 * find children through a char-to-index map, deeper ones by scanning.
 */
using UnityEngine;
using System.Collections.Generic;

public class Trie
{
    private TrieNode root = new TrieNode(0);

    /// <summary>
    /// Static, so every Trie instance shares it. Nodes up to this depth find their children by the
    /// char index; deeper ones search the child list.
    /// </summary>
    static int hasIndexDepth = 0;

    public void InsertWord(string word)
    {
        TrieNode node = root;
        foreach (char c in word)
        {
            TrieNode child = node.GetChild(c);
            if (child == null)
            {
                // The new child's index is the list count before Add, which keeps the map in step
                // with childNodes.
                child = new TrieNode(node.depth + 1);
                child.nodeChar = c;
                if (node.charIndexDictionary != null)
                    node.charIndexDictionary[c] = node.childNodes.Count;
                node.childNodes.Add(child);
            }
            node = child;
        }
        // An empty word marks nothing, so the root never counts as a match; inserting a word twice
        // raises count to 2, and only count > 0 is tested.
        if (node != root)
            node.count++;
    }

    /// <summary>
    /// Whether a word of the trie stands anywhere in text.
    /// </summary>
    public bool Contains(string text)
    {
        for (int i = 0; i < text.Length; i++)
        {
            TrieNode node = root;
            for (int j = i; j < text.Length && (node = node.GetChild(text[j])) != null; j++)
            {
                // Returns on the first stored word found from this start, even a short one: with
                // "ab" stored, "xabc" matches at i = 1.
                if (node.count > 0)
                    return true;
            }
        }
        return false;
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
            this.depth = depth;
            childNodes = new List<TrieNode>();
            // With hasIndexDepth at 0, only the root gets a map.
            if (depth <= hasIndexDepth)
                charIndexDictionary = new Dictionary<char, int>();
        }

        public TrieNode GetChild(char c)
        {
            if (charIndexDictionary != null)
            {
                int index;
                return charIndexDictionary.TryGetValue(c, out index) ? childNodes[index] : null;
            }
            foreach (TrieNode child in childNodes)
            {
                if (child.nodeChar == c)
                    return child;
            }
            return null;
        }
    }
}
