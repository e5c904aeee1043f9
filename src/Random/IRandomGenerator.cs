/*
 * Random draws of ints and floats bounded by a max, and lots by probability or among targets.
 */
using System;
using System.Collections.Generic;

namespace Elsavio.Random {
public interface IRandomGenerator {
  int GenerateInt(int max);

  float GenerateFloat(float max);

  bool Lot(float probability);

  T Lot<T>(IEnumerable<T> targets);
}
}
