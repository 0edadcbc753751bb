// Does the host program's part for one node: loads the library, finds the node's evaluator by its
// EvaluatorAttribute, fills one input stream per pin from the command line, evaluates and prints.
using System.Collections;
using System.Globalization;
using System.Reflection;
using Stride.Core.Mathematics;
using VL.Lib.Collections;
using VVVV.Utils.Streams;
using VVVV.VLIntegration;

static class Program
{
    // Each node's input pins, as parsers of one argument's slices, and its output pins' streams.
    static readonly Dictionary<string, (Func<string[], IInStream>[] Inputs, Func<IOutStream>[] Outputs)> nodes = new()
    {
        ["RectToCenterQuad"] = (Floats(4), [Output<Matrix>, Output<RectangleF>]),
        ["NineSlices"] = (Floats(4), [Output<Spread<RectangleF>>, Output<Spread<Matrix>>]),
        ["ScaleRectangles"] = ([RectanglesPin, FloatPin, FloatPin], [Output<Spread<Matrix>>]),
        ["BordersToQuads"] = (Floats(8), [Output<Spread<Matrix>>]),
        ["RectToQuad"] = (Floats(4), [Output<Matrix>, Output<RectangleF>]),
    };

    /// <summary>
    /// Returns 2 after printing a usage line when the node name, pin count or any number is bad.
    /// Otherwise it prints every slice of every output and returns 0.
    /// </summary>
    static int Main(string[] args)
    {
        // Declared before the try so both stay in scope after it. The slices also decide
        // maxLength.
        IInStream[] inputs;
        string[][] slices;
        try
        {
            var node = nodes[args[0]];
            // A call such as "RectToQuad 1 2 3" gives three pin arguments for four pins, so it is
            // sent to the usage message like the other bad input.
            if (args.Length - 1 != node.Inputs.Length)
                throw new FormatException();
            // An empty argument becomes zero slices, not one empty string that float parsing would
            // reject. "1,2" becomes two slices.
            slices = args.Skip(1).Select(arg => arg.Length == 0 ? [] : arg.Split(',')).ToArray();
            // Parsing runs inside the try, so a malformed number or rectangle ends in the usage
            // message and not an unhandled exception.
            inputs = node.Inputs.Select((parse, pin) => parse(slices[pin])).ToArray();
        }
        catch (Exception e) when (e is IndexOutOfRangeException or KeyNotFoundException or FormatException)
        {
            Console.Error.WriteLine($"usage: dotnet run --project example -- <{string.Join("|", nodes.Keys)}> <pin> <pin> ... (one argument per input pin, slices separated by ',')");
            return 2;
        }

        // The evaluator class name comes from the node name, e.g. "RectToQuad" gives
        // "__RectToQuad_M_EVALUATOR__". Single throws unless exactly one attributed class matches.
        var evaluatorType = Assembly.Load("NineSlice").GetTypes()
            .Single(type => type.GetCustomAttribute<EvaluatorAttribute>() != null && type.Name == $"__{args[0]}_M_EVALUATOR__");
        var evaluator = (INodeEvaluator)Activator.CreateInstance(evaluatorType);
        var outputs = nodes[args[0]].Outputs.Select(create => create()).ToArray();
        // Pins with 3, 5, 1 and 1 slices give 5. Any pin with no slices gives 0, which also keeps
        // a CyclicReader from taking a modulo by zero.
        var maxLength = slices.Any(pin => pin.Length == 0) ? 0 : slices.Max(pin => pin.Length);
        evaluator.Evaluate(maxLength, inputs, outputs);

        for (int pin = 0; pin < outputs.Length; pin++)
        {
            var slice = 0;
            // The non-generic cast is needed because each pin's element type differs.
            foreach (var value in (IEnumerable)outputs[pin])
                Console.WriteLine($"output {pin} slice {slice++}:{Format(value)}");
        }
        return 0;
    }

    /// <summary>
    /// An enumerable value prints one item per indented line, and anything else prints after a
    /// space on the same line.
    /// </summary>
    static string Format(object value) =>
        value is IEnumerable spread ? string.Concat(spread.Cast<object>().Select(item => $"{Environment.NewLine}  {item}")) : $" {value}";

    /// <summary>
    /// Floats(4) repeats the same float parser for four pins.
    /// </summary>
    static Func<string[], IInStream>[] Floats(int count) => Enumerable.Repeat<Func<string[], IInStream>>(FloatPin, count).ToArray();

    static IInStream FloatPin(string[] slices) => new ArrayStream<float>(slices.Select(ParseFloat).ToArray());

    // A slice holds rectangles separated by ';', each "X Y Width Height".
    static IInStream RectanglesPin(string[] slices) =>
        new ArrayStream<Spread<RectangleF>>(slices.Select(slice => new Spread<RectangleF>(slice.Split(';').Select(ParseRectangle).ToArray())).ToArray());

    static RectangleF ParseRectangle(string text)
    {
        var values = text.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(ParseFloat).ToArray();
        if (values.Length != 4)
            throw new FormatException();
        return new RectangleF(values[0], values[1], values[2], values[3]);
    }

    /// <summary>
    /// With the invariant culture, "0.5" parses the same on any machine locale.
    /// </summary>
    static float ParseFloat(string text) => float.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);

    static IOutStream Output<T>() => new ArrayStream<T>();
}
