/*
 * Prints a default array's elements, then compares it with its clone using == and !=.
 */
#:project ../src/NetFramework/ArrayUtilities/ArrayUtilities.csproj
using System;
using ArrayUtilities;
OneBasedIntArray a = new OneBasedIntArray(), b = a.Clone();
foreach (int x in a) Console.Write(x + " ");
Console.WriteLine($"\na == b: {a == b}, a != b: {a != b}");
