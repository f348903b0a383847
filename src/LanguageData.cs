/*
 * Plain row pairing an id and a path with a piece of text content.
 */
using UnityEngine;

public class LanguageData
{
    public int Id { get; set; }

    public string Path { get; set; }

    public string Content { get; set; }
}
