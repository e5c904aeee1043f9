/*
 * Wraps one System.Random instance to draw integers, floats scaled to a maximum, true/false
 * outcomes with a given chance, and a uniformly chosen element of a sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elsavio.Random {
public class RandomGenerator : IRandomGenerator {
  private System.Random _random;

  public RandomGenerator() {
    _random = new System.Random();
  }

  public int GenerateInt(int max) {
    return _random.Next(max);
  }

  public float GenerateFloat(int max = 1) {
    return (float)(_random.NextDouble() * max);
  }

  public float GenerateFloat(float max) {
    return (float)(_random.NextDouble() * max);
  }

  /// <summary>
  /// Compares a draw in [0, 1) with the probability, so 0.25 is true about a quarter of the time.
  /// </summary>
  public bool Lot(float probability) {
    return GenerateFloat(1) < probability;
  }

  public T Lot<T>(IEnumerable<T> targets) {
    // Arrays are indexed directly, while other sequences are copied into an array first.
    var array = (targets as T[]) ?? targets.ToArray();
    int randomIndex = _random.Next(array.Length);
    return array[randomIndex];
  }
}
}
