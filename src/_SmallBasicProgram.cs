/*
 * Runs a text-window questionnaire in blue on red: it reads an age, then applies two independent
 * checks to it, asking about education below 18 and retirement above 65, and keeps each typed
 * answer in a static field.
 */
#pragma warning disable


using Microsoft.SmallBasic.Library;

/// <summary>
/// Represents the _SmallBasicProgram.
/// </summary>
#region _SmallBasicProgram
sealed class _SmallBasicProgram
{
#region Private Static Members
    /// <summary>
    /// A field is assigned only when its question is asked; skipped questions leave it untouched.
    /// </summary>
    static Primitive age;
    static Primitive edustat;
    static Primitive retstat;

    /// <summary>
    /// Represents the entry point for the application.
    /// </summary>
    #region _Main
    internal static void _Main()
    {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();

        TextWindow.ForegroundColor = (Primitive)"blue";
        TextWindow.BackgroundColor = (Primitive)"red";
        TextWindow.WriteLine((Primitive)"How old are you?");
        age = TextWindow.Read();
        // An age such as 40 fails both tests and prints both else messages, while 70 prints the
        // first else message and then asks the retirement question.
        if (Primitive.ConvertToBoolean(age < (Primitive)18d))
        {
            TextWindow.WriteLine((Primitive)"Where do you recieve education?");
            edustat = TextWindow.Read();
        }
        else
        {
            TextWindow.WriteLine((Primitive)"You must be at work then");
        }

        if (Primitive.ConvertToBoolean(age > (Primitive)65d))
        {
            TextWindow.WriteLine((Primitive)"Are you retired?");
            retstat = TextWindow.Read();
        }
        else
        {
            TextWindow.WriteLine((Primitive)"You must still be at work then");
        }


        // The pause comes before EndProgram so the output can be read before the program ends.
        TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }

    #endregion
    #endregion
}

#endregion
