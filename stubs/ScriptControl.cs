// Stand-in for the Windows script control, which Form1's "=" button creates with
// Interaction.CreateObject("ScriptControl"). There is no COM here, so Mono makes this
// class by its name. Eval hands the arithmetic that "=" lets through to
// System.Data.DataTable.Compute and gives the value back as a Double; like the script
// control, it raises an error where the expression can't be worked out or the value
// isn't a number (a division by zero).
using System;
using System.Data;
using System.Globalization;

public class ScriptControl
{
    public string Language { get; set; }

    public double Eval(string expression)
    {
        double value = Convert.ToDouble(new DataTable().Compute(expression, null), CultureInfo.InvariantCulture);
        if (double.IsInfinity(value) || double.IsNaN(value))
            throw new ArithmeticException();
        return value;
    }
}
