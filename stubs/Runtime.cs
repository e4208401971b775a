// Stand-in for the flowchart tool's runtime, which the tool installs beside its exported
// programs and no registry serves. It holds only the members that src/MyType.cs calls.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace numbers {
	// A number, or a string where text is set.
	public class value {
		internal readonly double number;
		internal readonly string text;
		internal value(double number) {
			this.number = number;
		}
		internal value(string text) {
			this.text = text;
		}
		public value _deep_clone() {
			return (value)MemberwiseClone();
		}
	}
}

namespace Ada {
	public static class ada_interpreter_pkg {
		// The tool sets up its interpreter here; the stand-in has nothing to set up.
		public static void adainit() {
		}
	}

	public static class numbers_pkg {
		public static numbers.value make_value__2(int n) {
			return new numbers.value(n);
		}
		public static numbers.value make_string_value(string s) {
			return new numbers.value(s);
		}
		public static string string_of(numbers.value v) {
			return v.text;
		}
		public static string msstring_image(numbers.value v) {
			return v.text ?? v.number.ToString(CultureInfo.InvariantCulture);
		}
		public static numbers.value Oadd(numbers.value a, numbers.value b) {
			if (a.text != null || b.text != null) {
				return new numbers.value(msstring_image(a) + msstring_image(b));
			}
			return new numbers.value(a.number + b.number);
		}
		public static numbers.value Osubtract__2(numbers.value a, numbers.value b) {
			return new numbers.value(a.number - b.number);
		}
		public static numbers.value Odivide(numbers.value a, numbers.value b) {
			return new numbers.value(a.number / b.number);
		}
		public static numbers.value floor(numbers.value v) {
			return new numbers.value(Math.Floor(v.number));
		}
		public static bool Oeq(numbers.value a, numbers.value b) {
			return a.number == b.number;
		}
		public static bool Ogt(numbers.value a, numbers.value b) {
			return a.number > b.number;
		}
		public static bool Olt(numbers.value a, numbers.value b) {
			return a.number < b.number;
		}
	}

	public static class ada_runtime_pkg {
		// The tool shows an input dialog; here the prompt goes to standard output and the answer
		// is read from standard input, until it is a number.
		public static numbers.value prompt_dialog(string prompt, bool in_array) {
			while (true) {
				Console.WriteLine(prompt);
				string line = Console.ReadLine() ?? throw new System.IO.EndOfStreamException("input ended with no answer to:" + prompt);
				if (double.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out double n) && double.IsFinite(n)) {
					return new numbers.value(n);
				}
			}
		}
	}
}

namespace raptor {
	// An array that grows as it is written; new slots hold 0.
	public class Value_Array {
		private readonly List<numbers.value> slots = new List<numbers.value>();
		public void Set_Value(numbers.value index, numbers.value v) {
			int i = slot(index);
			while (slots.Count <= i) {
				slots.Add(new numbers.value(0));
			}
			slots[i] = v;
		}
		public numbers.value Get_Value(numbers.value index) {
			return slots[slot(index)];
		}
		private static int slot(numbers.value index) {
			if (index.number < 0 || index.number != Math.Floor(index.number)) {
				throw new IndexOutOfRangeException("array index " + Ada.numbers_pkg.msstring_image(index) + " is not a whole number of 0 or more");
			}
			return (int)index.number;
		}
	}

	// The tool's console window; here standard output.
	public static class Runtime {
		public static void consoleWrite(string s) {
			Console.Write(s);
		}
		public static void consoleWriteln(string s) {
			Console.WriteLine(s);
		}
	}
}
