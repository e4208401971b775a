using System;
using Ada;
class MyType {
	internal static System.Random random_generator;
	public static void Main() {
		random_generator = new System.Random();
		ada_interpreter_pkg.adainit();
		numbers.value N;
		numbers.value I;
		numbers.value K;
		numbers.value J;
		numbers.value AUX;
		String MENSAJE;
		raptor.Value_Array ARREGLO = new raptor.Value_Array();
		numbers.value NUM;
		numbers.value INICIO;
		numbers.value FIN;
		numbers.value MID;
		N = (numbers_pkg.make_value__2(0))._deep_clone();
		I = (numbers_pkg.make_value__2(0))._deep_clone();
		K = (numbers_pkg.make_value__2(1))._deep_clone();
		J = (numbers_pkg.make_value__2(2))._deep_clone();
		AUX = (numbers_pkg.make_value__2(0))._deep_clone();
		MENSAJE = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿CUÁNTAS POSICIONES DESEAS? "));
		N = ada_runtime_pkg.prompt_dialog(MENSAJE, false)._deep_clone();
		// Position N is written before the fill loop; when N is at least 1, the loop later
		// overwrites it with the entered value.
		ARREGLO.Set_Value(N, numbers_pkg.make_value__2(0));
		while (true) {
			if (numbers_pkg.Ogt(K, N)) {
				break;
			}
			MENSAJE = numbers_pkg.string_of(numbers_pkg.Oadd(numbers_pkg.make_string_value(" ESCRIBE EL VALOR # "), K));
			ARREGLO.Set_Value(K, ada_runtime_pkg.prompt_dialog(MENSAJE, true));
			raptor.Runtime.consoleWrite(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(" [ "), ARREGLO.Get_Value(K)), numbers_pkg.make_string_value(" ] "))));
			K = (numbers_pkg.Oadd(K, numbers_pkg.make_value__2(1)))._deep_clone();
		}
		K = (numbers_pkg.make_value__2(1))._deep_clone();
		while (true) {
			if (numbers_pkg.Oeq(I, N)) {
				break;
			}
			while (true) {
				if (numbers_pkg.Ogt(J, N)) {
					break;
				}
				if (numbers_pkg.Ogt(ARREGLO.Get_Value(K), ARREGLO.Get_Value(J))) {
					AUX = (ARREGLO.Get_Value(K))._deep_clone();
					ARREGLO.Set_Value(K, ARREGLO.Get_Value(J));
					ARREGLO.Set_Value(J, AUX);
				}
				K = (numbers_pkg.Oadd(K, numbers_pkg.make_value__2(1)))._deep_clone();
				J = (numbers_pkg.Oadd(J, numbers_pkg.make_value__2(1)))._deep_clone();
			}
			// Reset to the first adjacent pair for the next pass.
			K = (numbers_pkg.make_value__2(1))._deep_clone();
			J = (numbers_pkg.make_value__2(2))._deep_clone();
			I = (numbers_pkg.Oadd(I, numbers_pkg.make_value__2(1)))._deep_clone();
		}
		K = (numbers_pkg.make_value__2(1))._deep_clone();
		raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));
		while (true) {
			if (numbers_pkg.Ogt(K, N)) {
				break;
			}
			raptor.Runtime.consoleWrite(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.Oadd(numbers_pkg.make_string_value(" [ "), ARREGLO.Get_Value(K)), numbers_pkg.make_string_value(" ] "))));
			K = (numbers_pkg.Oadd(K, numbers_pkg.make_value__2(1)))._deep_clone();
		}
		NUM = (numbers_pkg.make_value__2(0))._deep_clone();
		INICIO = (numbers_pkg.make_value__2(0))._deep_clone();
		FIN = (numbers_pkg.make_value__2(0))._deep_clone();
		MID = (numbers_pkg.make_value__2(0))._deep_clone();
		MENSAJE = numbers_pkg.string_of(numbers_pkg.make_string_value(" ¿QUE ELEMENTO DESEAS BUSCAR? "));
		NUM = ada_runtime_pkg.prompt_dialog(MENSAJE, false)._deep_clone();
		K = (numbers_pkg.make_value__2(1))._deep_clone();
		J = (N)._deep_clone();
		I = (numbers_pkg.make_value__2(0))._deep_clone();
		// The loop stops once the value is found (FIN set to 1), after N probes, or when the range
		// becomes empty.
		while (true) {
			bool bool_tmp_1 = numbers_pkg.Oeq(FIN, numbers_pkg.make_value__2(1));
			if (!bool_tmp_1) {
				bool_tmp_1 = numbers_pkg.Oeq(I, N);
			}
			if (!bool_tmp_1) {
				bool_tmp_1 = numbers_pkg.Ogt(K, J);
			}
			if (bool_tmp_1) {
				break;
			}
			// The midpoint rounds down, so K=1 and J=4 give floor(2.5)=2.
			MID = (numbers_pkg.floor(numbers_pkg.Odivide(numbers_pkg.Oadd(K, J), numbers_pkg.make_value__2(2))))._deep_clone();
			if (numbers_pkg.Oeq(NUM, ARREGLO.Get_Value(MID))) {
				raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));
				raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.Oadd(numbers_pkg.make_string_value(" ELEMENTO ENCONTRADO EN LA POSICIÓN # "), MID)));
				FIN = (numbers_pkg.make_value__2(1))._deep_clone();
			}else{
				// A larger target drops MID and everything to its left; a smaller one drops MID
				// and everything to its right.
				if (numbers_pkg.Ogt(NUM, ARREGLO.Get_Value(MID))) {
					K = (numbers_pkg.Oadd(MID, numbers_pkg.make_value__2(1)))._deep_clone();
				}else{
					if (numbers_pkg.Olt(NUM, ARREGLO.Get_Value(MID))) {
						J = (numbers_pkg.Osubtract__2(MID, numbers_pkg.make_value__2(1)))._deep_clone();
					}
				}
			}
			I = (numbers_pkg.Oadd(I, numbers_pkg.make_value__2(1)))._deep_clone();
		}
		// FIN still 0 means no probe matched, including when N is 0 and the loop never runs.
		if (numbers_pkg.Oeq(FIN, numbers_pkg.make_value__2(0))) {
			raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("")));
			raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value(" NO SE HA ENCONTRADO EL ELEMENTO ")));
		}
	}
}
