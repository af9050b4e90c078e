/*
 * Builds a binary expression tree from an infix sequence of Exp式の要素 and evaluates it as postfix on
 * a stack of Fraction values. Node splits each span at the rightmost lowest-priority operator
 * outside brackets, strips enclosing brackets from both sides and recurses; its iterators then
 * yield postfix, fully bracketed infix or prefix order. Input式の入力 stores the input, builds the
 * tree and records the value and pass flag from the fraction checker, and the tree enumerators on
 * an instance need that call first. The static checkers evaluate a ready postfix sequence under
 * fraction, integer or two-decimal rules and return the value with a pass flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;

namespace BrabeZa{
	/// <summary>
	/// Pairs a computed Fraction with a flag telling whether the expression met a checker's rules;
	/// the checkers store the evaluated value even when the flag is false.
	/// </summary>
	[Serializable] internal struct Tuple式の解と成否{
		private Fraction m式の解 ;
		private bool     m式の成否 ;
		public Tuple式の解と成否( Fraction pFraction , bool pbool ){
			m式の解 = pFraction ; m式の成否 = pbool ;
		}
		internal Fraction Get式の解 { get{ return m式の解 ; } }
		internal Exp式の要素 GetExp式の要素の解 { get{ return new Exp式の要素( m式の解 ) ; } }
		internal bool     Is式の成否 { get{ return m式の成否 ; } }

		/// <summary>
		/// A failed result holding Fraction.Zero.
		/// </summary>
		internal static Tuple式の解と成否 False = new Tuple式の解と成否( Fraction.Zero , false ) ;
	}

	[Serializable] internal class FractionCalcurator{
		/// <summary>
		/// A new list built from the last non-empty input, so later changes to the caller's
		/// sequence do not reach it; null until Input式の入力 receives a non-empty sequence.
		/// </summary>
		private List<Exp式の要素> mInputExpression ; 
		/// <summary>
		/// Root of the tree built from mInputExpression; the three tree enumerators dereference it,
		/// so calling them before any non-empty input throws NullReferenceException.
		/// </summary>
		private Node              mTreeNode ;  
		/// <summary>
		/// Set together with mIs式の成否 by Input式の入力; an empty input leaves both at their previous
		/// values.
		/// </summary>
		private Fraction          mFraction分数の解 ; 
		private bool              mIs式の成否 ;  

		/// <summary>
		/// A leaf holds one element with both children null, and an inner node holds an operator
		/// with both children set; the constructor builds the whole subtree at once.
		/// </summary>
		[Serializable] internal class Node{
			private Exp式の要素 mExp式の要素 ;  
			private Exp式の要素 getExp式の要素 { get{ return mExp式の要素 ; } }
			public Node mNode左 ;
			public Node mNode右 ;

			// ReSharper disable once SuggestBaseTypeForParameter
			internal Node( IEnumerable<Exp式の要素> pIEexp式の要素群 ){
				CreateTree( pIEexp式の要素群 ) ;
			}
#region "演算子階層処理関数群"
			/// <summary>
			/// A span with no operator at bracket depth zero becomes a leaf holding its first
			/// element; otherwise the chosen operator stays here and the parts before and after it
			/// become children. An operator at either end leaves an empty side, and First() on that
			/// empty sequence throws InvalidOperationException.
			/// </summary>
			private void CreateTree( IEnumerable<Exp式の要素> pIEexp式の要素群 ){
				int op_index = GetOperatorIndex( pIEexp式の要素群 ) ;
				if( op_index < 0 ){
					mExp式の要素 = pIEexp式の要素群.First() ;
					mNode左 = null ; mNode右 = null ;
				}
				else{
					// Brackets are stripped on each child span, so in "a×(b＋c)" the right child is
					// built from "b＋c", which has an operator at depth zero to split at.
					mNode左 = new Node( do括弧を外す( pIEexp式の要素群.Take( op_index ) ) ) ;
					mNode右 = new Node( do括弧を外す( pIEexp式の要素群.Skip( op_index + 1 ) ) ) ;
					mExp式の要素 = pIEexp式の要素群.ElementAt( op_index ) ;
				}
			}
			/// <summary>
			/// Strips only when the first "(" is closed by the last ")": "(a＋b)" becomes "a＋b",
			/// "((a))" recurses down to "a", and "(a)＋(b)" comes back unchanged.
			/// </summary>
			private static IEnumerable<Exp式の要素> do括弧を外す( IEnumerable<Exp式の要素> pIEexp式の要素群 ){
				if( pIEexp式の要素群.First().Get記号 != "(" || pIEexp式の要素群.Last().Get記号 != ")" ) return pIEexp式の要素群 ;
				// 以下左括弧、右括弧があるので、それを確認する。
				// 括弧外しを行った結果が、
				//    ()+() となると、上記判定にて、「右括弧で終わっている。」これを引っかけてしまって、
				//    最終的に、大きな式にくくられてしまう。
				// そのため、ここでチェック処理をおこなって、そもそも末尾の括弧で終わっているかをチェックする。　
				
				// 先ず、一時配列の生成を行う。
				Exp式の要素[] tmp =  pIEexp式の要素群.ToArray() ; // 一時配列。
				// Depth starts at 1 for the opening bracket at index 0, and the scan stops before
				// the last element, so only the final ")" may close it.
				int bra_count = 1 ;
				// 先頭から、[tmp.Length - 1] と同じ位置まで来たら、
				// 末尾まで括弧で囲んでいる。
				// これが真であったら、括弧外しを実行する。
				// 偽のときは、そもそも括弧外しをする必要はないため、そのまま返す。
				for( int i = 1 ; i < tmp.Length - 1 ; ++i ){
					if( tmp[ i ].Get記号 == Exp式の要素.左括弧.Get記号 ) ++bra_count ;
					else if( tmp[ i ].Get記号 == Exp式の要素.右括弧.Get記号 ) --bra_count ;
					// In "(a)＋(b)" the depth reaches zero at index 2, before the final ")".
					if( bra_count == 0 ) return tmp ;
				}
				// unblanced bracket（括弧のバランスが取れていないとき）、例外。
				if( bra_count != 1 ) throw new ArgumentException( string.Format("unbalanced bracket: {0}", tmp.ToString() ) ) ;

				// 括弧外しの処理
				int cnt = tmp.Count() - 2 ;
				// For a span of n elements this keeps the n − 2 elements from index 1.
				tmp = pIEexp式の要素群.Skip( 1 ).Take( cnt ).ToArray() ; // 括弧の前後の括弧を外す。
				// A leading "(" may start another enclosing pair; the recursive call repeats the
				// full check, so stripping "((a)＋(b))" leaves "(a)＋(b)", which then comes back
				// unchanged.
				if( tmp[ 0 ].Get記号 == Exp式の要素.左括弧.Get記号 ){
					return do括弧を外す( tmp ) ;
				}
				else{
					return tmp ;
				}
			}
			/// <summary>
			/// Returns the split index, or -1 when the span is empty or has no listed operator
			/// outside brackets. Priorities are ＝ 1, ＋ and － 2, × and ÷ 3, and a lower number binds
			/// more loosely. Because ties use &lt;=, the rightmost of equal priority wins: in
			/// "a－b－c" it picks the second "－", so the tree is (a－b)－c.
			/// </summary>
			private static int GetOperatorIndex( IEnumerable<Exp式の要素> pIEexp式の要素群 ){
				int l = pIEexp式の要素群.Count() ;
				if( l == 0 ) return -1 ;  // list が空のとき。
				int r = -1 ;
				int kakko_cnt = 0 ; // （上で検索）
				int priority = 0 ;  //（演算子の計算の優先順位をつける）
				// Starts above every priority, so the first operator at depth zero is always
				// taken.
				int minimum_priority = 4 ; // 一番小さい優先順位
				for( int i = 0 ; i < l ; ++i ){
					switch( pIEexp式の要素群.ElementAt( i ).Get記号 ){
					case "＝" : priority = 1 ; break ;
					case "＋" : priority = 2 ; break ;
					case "－" : priority = 2 ; break ;
					case "×" : priority = 3 ; break ;
					case "÷" : priority = 3 ; break ;
					case "(" :
						++kakko_cnt ;
						continue ;
					case ")" :
						--kakko_cnt ;
						continue ;
					// Operands and any other symbol, including bracketed forms such as "[＋]", are
					// never split points.
					default :
						continue ;
					}
					// Operators inside brackets are skipped here and found later, when the
					// bracketed child span is split.
					if( kakko_cnt != 0 ) continue ;
					if( priority <= minimum_priority ){
						minimum_priority = priority ;
						r = i ;
					}
				}
				return r ;
			}
#endregion

			#region Debug関数群

			public override string ToString(){
				return string.Format( "[Node 式の要素 = {0} , Node左 = {1} , Node右 = {2}]\n " , 
				                     mExp式の要素.ToString() , 
				                     mNode左 == null ? "null" : "\n" + mNode左.ToString()  , 
				                     mNode右 == null ? "null" : "\n" + mNode右.ToString() ) ;
			}

			#endregion

			#region 逆ポーランド記法、中置記法、前置記法のEnumerator関数群

			/// <summary>
			/// Left subtree, right subtree, then this node, the order the stack evaluators consume.
			/// Each enumeration walks the tree again lazily.
			/// </summary>
			internal IEnumerable<Exp式の要素> Get後置記法Enumerator(){
				if( mNode左 != null ) foreach( Exp式の要素 _exp in mNode左.Get後置記法Enumerator() ) yield return _exp ;
				if( mNode右 != null ) foreach( Exp式の要素 _exp in mNode右.Get後置記法Enumerator() ) yield return _exp ;
				yield return mExp式の要素 ;
			}
			
			/// <summary>
			/// Wraps every inner node in a new "(" and ")" pair, so "a＋b×c" comes back as
			/// "(a＋(b×c))" whatever the input's bracketing.
			/// </summary>
			internal IEnumerable<Exp式の要素> Get中置記法Enumerator(){
				if( mNode左 != null && mNode右 != null ) yield return new Exp式の要素( "(" ) ; // 全部括弧で括る必要がある。
				if( mNode左 != null ) foreach( Exp式の要素 _exp in mNode左.Get中置記法Enumerator() ) yield return _exp ;
				yield return mExp式の要素 ;
				if( mNode右 != null ) foreach( Exp式の要素 _exp in mNode右.Get中置記法Enumerator() ) yield return _exp ;
				if( mNode左 != null && mNode右 != null ) yield return new Exp式の要素( ")" ) ;
			}

			/// <summary>
			/// This node first, then its left and right subtrees.
			/// </summary>
			internal IEnumerable<Exp式の要素> Get前置記法Enumerator(){
				yield return mExp式の要素 ;
				if( mNode左 != null ) foreach( Exp式の要素 _exp in mNode左.Get前置記法Enumerator() ) yield return _exp ;
				if( mNode右 != null ) foreach( Exp式の要素 _exp in mNode右.Get前置記法Enumerator() ) yield return _exp ;
			}

			#endregion
		}
#region プロパティ類

		internal Fraction Get式の解 { get{ return mFraction分数の解 ; } }
		internal Exp式の要素 GetExp式の要素の解 { get { return new Exp式の要素( new Fraction( mFraction分数の解 ) ) ; } }
		internal bool     Is式の成否 { get { return mIs式の成否 ; } }
#endregion

#region コンストラクタや、入力される式を処理する関数群

		internal FractionCalcurator(){}

		/// <summary>
		/// Returns false without changing state when the sequence is empty; otherwise the result is
		/// the fraction checker's pass flag.
		/// </summary>
		internal bool Input式の入力( IEnumerable<Exp式の要素> pIEexp式の要素群 ){
			if( pIEexp式の要素群.Any() ){
				mInputExpression = new List<Exp式の要素>( pIEexp式の要素群.ToList() ) ;
				mTreeNode = new Node( mInputExpression ) ;
				Tuple式の解と成否 parentheses = Get逆ポーランド式の解と成否For分数( Get後置記法Enumerator() ) ;
				mIs式の成否 = parentheses.Is式の成否 ;
				mFraction分数の解 = parentheses.Get式の解 ;
				return parentheses.Is式の成否 ;
			} else
				return false ;
		}
#endregion

#region 入力された式や計算結果に関する関数群

		/// <summary>
		/// As an iterator, the empty check and its throw run only when enumeration starts. The pass
		/// flag from Input式の入力 is ignored, so an expression failing the fraction rules still yields
		/// its postfix form.
		/// </summary>
		internal static IEnumerable<Exp式の要素> ConvertTo逆ポーランド形式( IEnumerable<Exp式の要素> pIEexp式の要素群 ){
			if( ! pIEexp式の要素群.Any() ){
				throw new ArgumentOutOfRangeException( "pIEexp式の要素群" , "FractionCalculator.ConvertTo逆ポーランド形式 \n 変換すべき式が存在しません。" ) ;
			}
			var _fCul = new FractionCalcurator() ;
			_fCul.Input式の入力( pIEexp式の要素群 ) ;
			foreach( Exp式の要素 _val in _fCul.Get後置記法Enumerator() ){
				yield return _val ;
			}
		}

		/// <summary>
		/// Operands push their Fraction and each binary operator pops its right and left operands
		/// and pushes the result. The flag turns false when a difference is zero or less, a divisor
		/// is zero or less, or the final value is negative; evaluation still runs to the end.
		/// </summary>
		internal static Tuple式の解と成否 Get逆ポーランド式の解と成否For分数( IEnumerable<Exp式の要素> pIE後置記法 ){
			if( ! pIE後置記法.Any() ){
				throw new ArgumentOutOfRangeException( "pIE後置記法" , "FractionCalculator.Get逆ポーランド式の解と成否 \n　逆ポーランド式が存在しません。" ) ;
			} 
			var _check = true ;
			var _stack = new Stack<Fraction>() ;
			foreach( Exp式の要素 elem in pIE後置記法 ){
				switch( elem.Get記号 ){
				case "分数" :
				case "鍵括弧分数" :
				case "Ａ" :
				case "Ｂ" :
				case "Ｃ" :
				case "Ｄ" :
				case "ａ" :
				case "ｂ" :
				case "ｘ" :
				case "ｙ" :
					_stack.Push( elem.GetFraction ) ;
					continue ; // 分数はパスする。
				case "＋" :
				case "－" :
				case "×" :
				case "÷" :
				case "[＋]" :
				case "[－]" :
				case "[×]" :
				case "[÷]" :
					// The right operand is popped first because it was pushed last, so "a b －"
					// gives a − b.
					var _fB = _stack.Pop() ;
					var _fA = _stack.Pop() ;
					switch( elem.Get記号 ){
					case "＋" :
					case"[＋]" :
						_stack.Push( _fA + _fB ) ;
						break ;
					case "－" :
					case "[－]" :
						if( _fA - _fB <= Fraction.Zero ) _check = false ;
						_stack.Push( _fA - _fB ) ;
						break ;
					case "×" :
					case "[×]" :
						_stack.Push( _fA * _fB ) ;
						break ;
					case "÷" :
					case "[÷]" :
						if( _fB <= Fraction.Zero ) _check = false ;
						_stack.Push( _fA / _fB ) ;
						break  ;
					}
					continue ;
				default : break ;
				}
				// Symbols not matched above still push their Fraction.
				_stack.Push( elem.GetFraction ); // それ以外の場合は、分数を作る。
			}
			// Stack<T> enumerates from top to bottom, so Last() is the bottom entry; with
			// well-formed postfix only one value remains and it is the one Pop returns.
			if( _stack.Last() < Fraction.Zero ) _check = false ;
			return new Tuple式の解と成否( _stack.Pop() , _check ) ;
		}

		/// <summary>
		/// Integer rules: every element must report Is整数, a difference may be zero but not
		/// negative, and each quotient and the final value must have denominator 1 and not be
		/// negative.
		/// </summary>
		internal static Tuple式の解と成否 Get逆ポーランド式の解と成否For整数( IEnumerable<Exp式の要素> pIE後置記法 ){
			if( ! pIE後置記法.Any() ){
				throw new ArgumentOutOfRangeException( "pIE後置記法" , "FractionCalculator:Get逆ポーランド式の解\n逆ポーランド式が存在しません。" ) ;
			}
			var _check = true ;
			// 式が整数かどうかのチェック
			Assist.Foreach( pIE後置記法 , x => _check = ( _check && x.GetFraction.Is整数 ) ) ;
			// 変数の初期化
			var _stack = new Stack<Fraction>() ;
			foreach( Exp式の要素 elem in pIE後置記法 ){
				switch( elem.Get記号 ){
				case "分数" :
					_stack.Push( elem.GetFraction ) ;
					continue ; // 分数はパスする。
				case "＋" :
				case "－" :
				case "×" :
				case "÷" :
				case "[＋]" :
				case "[－]" :
				case "[×]" :
				case "[÷]" :
					var _fB = _stack.Pop() ;
					var _fA = _stack.Pop() ;
					switch( elem.Get記号 ){
					case "＋" :
					case"[＋]" :
						_stack.Push( _fA + _fB ) ;
						break ;
					case "－" :
					case "[－]" :
						if( _fA - _fB < Fraction.Zero ) _check = false ;
						_stack.Push( _fA - _fB ) ;
						break ;
					case "×" :
					case "[×]" :
						_stack.Push( _fA * _fB ) ;
						break ;
					case "÷" :
					case "[÷]" :
						// Divisors of one or less fail, so "6÷1" is rejected as well as division
						// by zero.
						if( _fB <= Fraction.One ) _check = false ;
						_stack.Push( _fA / _fB ) ;
						// "7÷2" fails here when its quotient reports denominator 2.
						if( ( _fA / _fB ).Get分母 > 1 ) _check = false ;
						break ;
					}
					continue ;
				default : break ;
				}
				_stack.Push( elem.GetFraction ) ;  // それ以外の場合は、分数を作る。
			} 
			// Last() is the remaining value when the postfix is well formed.
			if( _stack.Last() < Fraction.Zero || _stack.Last().Get分母 > 1 ) _check = false ;
			return new Tuple式の解と成否( _stack.Pop() , _check ) ;
		}

		/// <summary>
		/// Two-decimal rules: a difference may be zero but not negative, every product and quotient
		/// must pass Is解が小数第２位まで, a zero divisor fails, and the final value must be above zero.
		/// </summary>
		internal static Tuple式の解と成否 Get逆ポーランド式の解と成否For小数( IEnumerable<Exp式の要素> pIE後置記法 ){
			if( ! pIE後置記法.Any() ){
				throw new ArgumentOutOfRangeException( "pIE後置記法" , "FractionCalculator:Get逆ポーランド式の解\n逆ポーランド式が存在しません。" ) ;
			}
			var _check = true ;
			var _stack = new Stack<Fraction>() ;
			foreach( Exp式の要素 elem in pIE後置記法 ){
				switch( elem.Get記号 ){
				case "分数" :
					_stack.Push( elem.GetFraction ) ;
					continue ; // 分数はパスする。
				case "＋" :
				case "－" :
				case "×" :
				case "÷" :
				case "[＋]" :
				case "[－]" :
				case "[×]" :
				case "[÷]" :
					var _fB = _stack.Pop() ;
					var _fA = _stack.Pop() ;
					switch( elem.Get記号 ){
					case "＋" :
					case"[＋]" :
						_stack.Push( _fA + _fB ) ;
						break ;
					case "－" :
					case "[－]" :
						if( _fA - _fB < Fraction.Zero ) _check = false ;
						_stack.Push( _fA - _fB ) ;
						break ;
					case "×" :
					case "[×]" :
						// For 0.5×0.25 the product 1/8 has denominator 8, which does not divide
						// 100, so the flag turns false.
						if( !Is解が小数第２位まで( _fA * _fB ) ) _check = false ;
						_stack.Push( _fA * _fB ) ;
						break ;
					case "÷" :
					case "[÷]" :
						if( !Is解が小数第２位まで( _fA / _fB ) || _fB == Fraction.Zero ) _check = false ;
						_stack.Push( _fA / _fB ) ;
						break ;
					}
					continue ;
				default : break ;
				}
				_stack.Push( elem.GetFraction ) ;  // それ以外の場合は、分数を作る。
			} 
			// Unlike the integer checker, a final value of exactly zero fails here.
			if( _stack.Last() <= Fraction.Zero ) _check = false ;
			return new Tuple式の解と成否( _stack.Pop() , _check ) ;
		}

		/// <summary>
		/// Accepts any denominator that divides 100, so a value held with denominator 4
		/// passes because it has two decimal places.
		/// </summary>
		static internal bool Is解が小数第２位まで( Fraction pFraction ){
			// For 3/8, 100 % 8 is 4, so 0.375 fails; for 7/20, 100 % 20 is 0, so 0.35 passes.
			return 100 % pFraction.Get分母 == 0 ;
		}

		/// <summary>
		/// Applies one operator with fA on the left; any symbol other than the four operators and
		/// their bracketed forms throws NotImplementedException.
		/// </summary>
		internal static Fraction Get2項式の解( Fraction fA, Fraction fB, Exp式の要素 p演算子1 ){
			switch( p演算子1.Get記号 ){
			case "＋" :
			case "[＋]" :
				return fA + fB ;
			case "－" :
			case "[－]" :
				return fA - fB ;
			case "×" :
			case "[×]" :
				return fA * fB ;
			case "÷" :
			case "[÷]" :
				return fA / fB ;
			default : throw new NotImplementedException( string.Format("Get2項式の解():演算子：{0} に対する処理が実装されていません。" , p演算子1.Get記号 ) ) ;
			}
		}

		/// <summary>
		/// The same stack evaluation with no rule checks and no flag.
		/// </summary>
		static private Fraction Get逆ポーランド式の解( IEnumerable<Exp式の要素> pIE後置記法 ){
			if( ! pIE後置記法.Any() ){
				throw new ArgumentOutOfRangeException( "pIE後置記法" , "FractionCalculator:Get逆ポーランド式の解\n逆ポーランド式が存在しません。" ) ;
			}
			var _stack = new Stack<Fraction>() ;
			foreach( Exp式の要素 elem in pIE後置記法 ){
				switch( elem.Get記号 ){
				case "分数" :
				case "鍵括弧分数" :
				case "Ａ" :
				case "Ｂ" :
				case "Ｃ" :
				case "Ｄ" :
				case "ａ" :
				case "ｂ" :
				case "ｘ" :
				case "ｙ" :
					_stack.Push( elem.GetFraction ) ;
					continue ; // 分数はパスする。
				case "＋" :
				case "－" :
				case "×" :
				case "÷" :
				case "[＋]" :
				case "[－]" :
				case "[×]" :
				case "[÷]" :
					var _fB = _stack.Pop() ;
					var _fA = _stack.Pop() ;
					switch( elem.Get記号 ){
					case "＋" :
					case"[＋]" :
						_stack.Push( _fA + _fB ) ;
						break ;
					case "－" :
					case "[－]" :
						_stack.Push( _fA - _fB ) ;
						break ;
					case "×" :
					case "[×]" :
						_stack.Push( _fA * _fB ) ;
						break ;
					case "÷" :
					case "[÷]" :
						_stack.Push( _fA / _fB ) ;
						break ;
					}
					continue ;
				default : break ;
				}
				_stack.Push( elem.GetFraction ) ; // それ以外の場合は、分数を作る。
			} 
			return _stack.Pop() ;
		}

		/// <summary>
		/// Returns the stored list itself, in input order, or null before any non-empty input.
		/// </summary>
		internal IEnumerable<Exp式の要素> Get入力された式Enumerator(){
			return mInputExpression ; // 中置記法
		}
		/// <summary>
		/// Each call starts a new lazy walk of the tree built by Input式の入力.
		/// </summary>
		internal IEnumerable<Exp式の要素> Get後置記法Enumerator(){
			return mTreeNode.Get後置記法Enumerator() ;
		}
		internal IEnumerable<Exp式の要素> Get中置記法Enumerator(){
			return mTreeNode.Get中置記法Enumerator() ;
		}
		internal IEnumerable<Exp式の要素> Get前置記法Enumerator(){
			return mTreeNode.Get前置記法Enumerator() ;
		}
#endregion

#region 基本的なメソッドのOverride関数群
		/// <summary>
		/// Joins the stored elements' text, then " ＝ " and the recorded value; mInputExpression
		/// must already be set.
		/// </summary>
		internal string Str問題と解ToString(){
			var _str = string.Empty ;
			Assist.Foreach( mInputExpression , x => _str += x.ToString() ) ;
			_str += " ＝ " ;
			_str += Get式の解 != null ? Get式の解.ToString() : string.Empty ;
			return _str ;
		}

		public override string ToString(){
			var str = string.Empty ; mInputExpression.ForEach( x => str = str + x ) ; 
			return string.Format("[ mInputExpression = {0}]" , str ) ;
		}

		/// <summary>
		/// The Conditional attribute removes calls to these printers unless DEBUG is defined, so
		/// other builds print nothing.
		/// </summary>
		[ Conditional( "DEBUG" ) ]
		internal void ConsoleOut式(){
			Console.Write( "入力された式 : ") ;
			Assist.Foreach( mInputExpression , x => Console.Write( string.Format( "{0}" , x.ToString() ) ) ) ;
			Console.WriteLine( "") ;
		}

		[ Conditional( "DEBUG" ) ]
		internal void ConsoleOut後置記法(){
			Console.Write( "後置記法 : ") ;
			Assist.Foreach( Get後置記法Enumerator() , x => Console.Write( string.Format( " {0}" , x.ToString() ) ) ) ;
			Console.WriteLine( "") ;
		}
		[ Conditional( "DEBUG" ) ]
		internal void ConsoleOut中置記法(){
			Console.Write( "中置記法 : ") ;
			Assist.Foreach( Get中置記法Enumerator() , x => Console.Write( x.ToString() ) ) ;
			Console.WriteLine( "") ;
		}
		[ Conditional( "DEBUG" ) ]
		internal void ConsoleOut前置記法(){
			Console.Write( "前置記法 : ") ;
			Assist.Foreach( Get前置記法Enumerator() , x => Console.Write( x.ToString() ) ) ;
			Console.WriteLine( "") ;
		}
#endregion
	}
}
