/*
 * Each test feeds typed answers to MyType.Main through the redirected console and checks the
 * printed text: first a count, then that many values, then the value to search for. The echoed
 * values come back sorted before the search result.
 */
using System;
using System.IO;
using Xunit;

public class MyTypeTests {
	// Runs the program with the given answers on standard input and returns what it prints.
	private static string run(string answers) {
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(answers));
		Console.SetOut(output);
		MyType.Main();
		return output.ToString();
	}

	[Fact]
	public void echoes_sorts_and_finds_the_position_in_the_sorted_list() {
		// The search value 9 is reported at position 5, its place counted from 1 in the sorted
		// list 1, 3, 5, 7, 9, not at its input position 3.
		Assert.Equal(" ¿CUÁNTAS POSICIONES DESEAS? \n"
			+ " ESCRIBE EL VALOR # 1\n [ 5 ]  ESCRIBE EL VALOR # 2\n [ 3 ]  ESCRIBE EL VALOR # 3\n"
			+ " [ 9 ]  ESCRIBE EL VALOR # 4\n [ 1 ]  ESCRIBE EL VALOR # 5\n [ 7 ] \n"
			+ " [ 1 ]  [ 3 ]  [ 5 ]  [ 7 ]  [ 9 ]  ¿QUE ELEMENTO DESEAS BUSCAR? \n"
			+ "\n ELEMENTO ENCONTRADO EN LA POSICIÓN # 5\n", run("5\n5\n3\n9\n1\n7\n9\n"));
	}

	[Fact]
	public void reports_a_value_that_is_not_in_the_list() {
		Assert.EndsWith(" [ 1 ]  [ 3 ]  [ 5 ]  [ 7 ]  [ 9 ]  ¿QUE ELEMENTO DESEAS BUSCAR? \n"
			+ "\n NO SE HA ENCONTRADO EL ELEMENTO \n", run("5\n5\n3\n9\n1\n7\n2\n"));
	}

	[Fact]
	public void with_no_values_nothing_is_found() {
		// With a count of 0 no value is asked for, so the second answer 0 is taken as the search
		// value.
		Assert.Equal(" ¿CUÁNTAS POSICIONES DESEAS? \n\n ¿QUE ELEMENTO DESEAS BUSCAR? \n"
			+ "\n NO SE HA ENCONTRADO EL ELEMENTO \n", run("0\n0\n"));
	}
}
