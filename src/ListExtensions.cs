using System.Collections.Generic;

public static class ListExtensions
{
    /// <summary>
    /// Puts the items in a random order in place (lists and arrays alike).
    /// </summary>
    public static void Shuffle<T>(this IList<T> _list)
    {
        for (int i = _list.Count - 1; i > 0; i--)
        {
            int l_Index = UnityEngine.Random.Range(0, i + 1);
            T l_Item = _list[i];
            _list[i] = _list[l_Index];
            _list[l_Index] = l_Item;
        }
    }

    /// <summary>
    /// Deals the items into _count groups in turn, so the group sizes differ by one at most.
    /// </summary>
    public static List<List<T>> Split<T>(this List<T> _list, int _count)
    {
        List<List<T>> l_Groups = new List<List<T>>();

        for (int i = 0; i < _count; i++)
        {
            l_Groups.Add(new List<T>());
        }

        for (int i = 0; i < _list.Count; i++)
        {
            l_Groups[i % _count].Add(_list[i]);
        }

        return l_Groups;
    }
}
