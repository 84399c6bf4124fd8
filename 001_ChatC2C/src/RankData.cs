/*
 * Declares a class holding one private integer rank that no member exposes.
 */
using UnityEngine;

public class  RankData {
    private int rank;
}
