// Does the engine's part on a CSV file of terms and prints each text.
using I2.Loc;
using System;
using System.IO;
using UnityEngine;

// args[0] is the CSV path; its first row names a language for each column, and each later row
// holds a term key, then its texts.
var rows = File.ReadAllLines(args[0]);
var languages = rows[0].Split(',');
for (int row = 1; row < rows.Length; row++)
{
    var cells = rows[row].Split(',');
    var term = new TermData();
    for (int column = 1; column < cells.Length; column++)
    {
        term.Languages[languages[column]] = cells[column];
    }
    // A repeated key in column 0 replaces the earlier term.
    LocalizationManager.Terms[cells[0]] = term;
}

var gameObject = new GameObject { name = "Text" };
var text = gameObject.AddComponent<TMPro.TextMeshProUGUI>();
var component = gameObject.AddComponent<VMLocalizeComponent>();
component.enabled = true;

// The remaining arguments come in language and key pairs; an unpaired last argument is skipped.
for (int pair = 1; pair + 1 < args.Length; pair += 2)
{
    LocalizationManager.CurrentLanguage = args[pair];
    component.LocalizationKey = args[pair + 1];
    Console.WriteLine(text.text + " " + component.IdHasTranslation());
}
